/* Stand-in for the native engine library: RegExp, compiled and matched with the C
 * library's POSIX extended regular expressions. An object keeps its compiled
 * pattern and the groups (the parenthesised subexpressions, from 0) of its last
 * successful match. */
#include <regex.h>
#include <stdlib.h>
#include <string.h>
#include "stub.h"

typedef struct RegExp
{
	Handle handle;
	int compiled;
	regex_t regex;
	int num_groups;
	char **groups;
} RegExp;

static void groups_clear(RegExp *r)
{
	for (int i = 0; i < r->num_groups; i++)
		free(r->groups[i]);
	free(r->groups);
	r->groups = NULL;
	r->num_groups = 0;
}

/* 1 when the pattern compiled, else 0 (and the object has no pattern). */
int RegExp_compile(RegExp *r, const char *pattern)
{
	groups_clear(r);
	if (r->compiled)
		regfree(&r->regex);
	r->compiled = regcomp(&r->regex, pattern ? pattern : "", REG_EXTENDED) == 0;
	return r->compiled;
}

void *RegExp_create(void) { return handle_new(sizeof(RegExp), 0, "RegExp"); }

void *RegExp_create_1(const char *pattern)
{
	RegExp *r = RegExp_create();
	RegExp_compile(r, pattern);
	return r;
}

/* The stand-in's wrappers share their object: nothing is released. */
void RegExp_dtor(RegExp *r) { (void)r; }

int RegExp_isCompiled(RegExp *r) { return r->compiled; }

/* 1 when the whole string matches the pattern; the groups are kept. */
int RegExp_match(RegExp *r, const char *str)
{
	if (!r->compiled || str == NULL)
		return 0;
	size_t num = r->regex.re_nsub + 1;
	regmatch_t *match = malloc(num * sizeof(regmatch_t));
	if (match == NULL)
		abort();
	int matched = regexec(&r->regex, str, num, match, 0) == 0 && match[0].rm_so == 0 && str[match[0].rm_eo] == '\0';
	if (matched)
	{
		groups_clear(r);
		r->num_groups = (int)r->regex.re_nsub;
		r->groups = calloc(num, sizeof(char *));
		if (r->groups == NULL)
			abort();
		for (int i = 0; i < r->num_groups; i++)
		{
			regmatch_t *m = &match[i + 1];
			r->groups[i] = m->rm_so < 0 ? str_dup("") : strndup(str + m->rm_so, m->rm_eo - m->rm_so);
		}
	}
	free(match);
	return matched;
}

int RegExp_getNumGroups(RegExp *r) { return r->num_groups; }

/* NULL (null in C#) for a number that names no group. */
char *RegExp_getGroup(RegExp *r, int number)
{
	return number >= 0 && number < r->num_groups ? str_dup(r->groups[number]) : NULL;
}
