/* Stand-in for the native engine library: RegExp, compiled and matched with the C
 * library's POSIX extended regular expressions. An object keeps its compiled
 * pattern and the groups (the parenthesised subexpressions, from 0) of its last
 * successful match or search. Replace puts its text in place of every match, as
 * it is. */
#include <regex.h>
#include <stdio.h>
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
void *RegExp_createEmptyPtr(void) { return NULL; }
void *RegExp_getPtr(RegExp *r) { return r; }
unsigned char RegExp_isValidPtr(RegExp *r) { return r != NULL; }
unsigned char RegExp_isNullPtr(RegExp *r) { return r == NULL; }
unsigned char RegExp_isDeletedPtr(RegExp *r) { return 0; }
void RegExp_deleteLaterPtr(RegExp *r) {}
void RegExp_deleteForcePtr(RegExp *r) {}
void RegExp_setOwner(RegExp *r, unsigned char owner) { prop_set(r, "Owner", &owner, sizeof(owner)); }
int RegExp_isOwner(RegExp *r) { unsigned char owner; prop_get(r, "Owner", &owner, sizeof(owner)); return owner; }

int RegExp_isCompiled(RegExp *r) { return r->compiled; }

/* 1 when the pattern matches the whole string (whole) or a part of it; the groups are kept. */
static int find(RegExp *r, const char *str, int whole)
{
	if (!r->compiled || str == NULL)
		return 0;
	size_t num = r->regex.re_nsub + 1;
	regmatch_t *match = malloc(num * sizeof(regmatch_t));
	if (match == NULL)
		abort();
	int matched = regexec(&r->regex, str, num, match, 0) == 0 && (!whole || (match[0].rm_so == 0 && str[match[0].rm_eo] == '\0'));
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

int RegExp_match(RegExp *r, const char *str) { return find(r, str, 1); }
int RegExp_search(RegExp *r, const char *str) { return find(r, str, 0); }

/* str with after in place of each match (an empty match puts it before the next character). */
char *RegExp_replace(RegExp *r, const char *str, const char *after)
{
	char *text = NULL;
	size_t size = 0;
	FILE *file = open_memstream(&text, &size);
	if (file == NULL)
		abort();
	regmatch_t match;
	const char *s = str != NULL ? str : "";
	int flags = 0;
	while (r->compiled && regexec(&r->regex, s, 1, &match, flags) == 0)
	{
		fwrite(s, 1, match.rm_so, file);
		fputs(after != NULL ? after : "", file);
		s += match.rm_eo;
		if (match.rm_eo == match.rm_so)
		{
			if (*s == '\0')
				break;
			fputc(*s++, file);
		}
		flags = REG_NOTBOL;
	}
	fputs(s, file);
	fclose(file);
	return text;
}

int RegExp_getNumGroups(RegExp *r) { return r->num_groups; }

/* NULL (null in C#) for a number that names no group. */
char *RegExp_getGroup(RegExp *r, int number)
{
	return number >= 0 && number < r->num_groups ? str_dup(r->groups[number]) : NULL;
}
