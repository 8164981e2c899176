/* Stand-in for the native engine library: json documents. A tree of named
 * nodes (null, bool, number, string, array, object), parsed from text or a
 * file and saved to a file, plainly (RFC 8259 text; \u escapes inside the
 * basic plane). Children belong to their parent, so a dtor leaves them. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include "stream.h"

enum { JSON_NULL, JSON_BOOL, JSON_NUMBER, JSON_STRING, JSON_ARRAY, JSON_OBJECT };

typedef struct Json
{
	Handle handle;
	char *name;
	int kind;
	double number; /* a number, or a bool as 0 or 1 */
	char *string;
	struct Json **children;
	int num_children;
} Json;

static Json *json_new(const char *name)
{
	Json *json = handle_new(sizeof(Json), 0, "Json");
	json->name = str_dup(name);
	json->string = str_dup("");
	return json;
}

static void add_child(Json *self, Json *child)
{
	self->children = realloc(self->children, (self->num_children + 1) * sizeof(Json *));
	if (self->children == NULL)
		abort();
	self->children[self->num_children++] = child;
}

static Json *find_child(Json *self, const char *name)
{
	for (int i = 0; i < self->num_children; i++)
		if (strcmp(self->children[i]->name, name) == 0)
			return self->children[i];
	return NULL;
}

void *Json_create(void) { return json_new(""); }
void Json_dtor(Json *self) {}

char *Json_getName(Json *self) { return str_dup(self->name); }
unsigned char Json_isObject(Json *self) { return self->kind == JSON_OBJECT; }
int Json_getNumChildren(Json *self) { return self->num_children; }
void *Json_getChild(Json *self, int num) { return num >= 0 && num < self->num_children ? self->children[num] : NULL; }
void *Json_getChild_1(Json *self, const char *name) { return find_child(self, name); }

/* reading the value of a named child */

char *Json_read_29(Json *self, const char *name)
{
	Json *child = find_child(self, name);
	return str_dup(child != NULL ? child->string : "");
}

void Json_read_32(Json *self, const char *name, int *val)
{
	Json *child = find_child(self, name);
	*val = child != NULL ? (int)child->number : 0;
}

void Json_read_35(Json *self, const char *name, double *val)
{
	Json *child = find_child(self, name);
	*val = child != NULL ? child->number : 0.0;
}

/* The numbers of a child array, in an array freed by wrapper_delete_int_array. */
void Json_read_46(Json *self, const char *name, int **val, int *val_size)
{
	Json *child = find_child(self, name);
	*val_size = child != NULL && child->kind == JSON_ARRAY ? child->num_children : 0;
	*val = malloc((*val_size + 1) * sizeof(int));
	if (*val == NULL)
		abort();
	for (int i = 0; i < *val_size; i++)
		(*val)[i] = (int)child->children[i]->number;
}

/* parsing */

static void skip_space(const char **s)
{
	while (**s == ' ' || **s == '\t' || **s == '\r' || **s == '\n')
		(*s)++;
}

/* Appends the code point c to text as UTF-8. */
static size_t put_utf8(char *text, unsigned c)
{
	if (c < 0x80)
		return text[0] = c, 1;
	if (c < 0x800)
		return text[0] = 0xc0 | c >> 6, text[1] = 0x80 | (c & 0x3f), 2;
	text[0] = 0xe0 | c >> 12, text[1] = 0x80 | (c >> 6 & 0x3f), text[2] = 0x80 | (c & 0x3f);
	return 3;
}

/* Reads a string that starts at *s ('"'); returns NULL on a syntax error. */
static char *parse_string(const char **s)
{
	char *text = malloc(strlen(*s) + 1), *end = text;
	if (text == NULL)
		abort();
	for ((*s)++; **s != '"'; (*s)++)
	{
		if ((unsigned char)**s < 0x20)
			return free(text), NULL;
		if (**s != '\\')
		{
			*end++ = **s;
			continue;
		}
		unsigned c;
		switch (*++*s)
		{
			case '"': case '\\': case '/': *end++ = **s; break;
			case 'b': *end++ = '\b'; break;
			case 'f': *end++ = '\f'; break;
			case 'n': *end++ = '\n'; break;
			case 'r': *end++ = '\r'; break;
			case 't': *end++ = '\t'; break;
			case 'u':
				if (strspn(*s + 1, "0123456789abcdefABCDEF") < 4 || sscanf(*s + 1, "%4x", &c) != 1)
					return free(text), NULL;
				end += put_utf8(end, c);
				*s += 4;
				break;
			default: return free(text), NULL;
		}
	}
	(*s)++;
	*end = '\0';
	return text;
}

/* Reads the value at *s into json; returns 0 on a syntax error. */
static int parse_value(Json *json, const char **s)
{
	skip_space(s);
	if (**s == '{' || **s == '[')
	{
		char close = **s == '{' ? '}' : ']';
		json->kind = close == '}' ? JSON_OBJECT : JSON_ARRAY;
		(*s)++;
		skip_space(s);
		if (**s == close)
			return (*s)++, 1;
		for (;;)
		{
			char *name = NULL;
			skip_space(s);
			if (close == '}')
			{
				if (**s != '"' || (name = parse_string(s)) == NULL)
					return 0;
				skip_space(s);
				if (*(*s)++ != ':')
					return free(name), 0;
			}
			Json *child = json_new(name);
			free(name);
			add_child(json, child);
			if (!parse_value(child, s))
				return 0;
			skip_space(s);
			if (**s == close)
				return (*s)++, 1;
			if (*(*s)++ != ',')
				return 0;
		}
	}
	if (**s == '"')
	{
		char *text = parse_string(s);
		if (text == NULL)
			return 0;
		free(json->string);
		json->string = text;
		json->kind = JSON_STRING;
		return 1;
	}
	static const char *words[] = { "null", "false", "true" };
	for (int i = 0; i < 3; i++)
		if (strncmp(*s, words[i], strlen(words[i])) == 0)
		{
			*s += strlen(words[i]);
			json->kind = i == 0 ? JSON_NULL : JSON_BOOL;
			json->number = i == 2;
			return 1;
		}
	if (**s != '-' && (**s < '0' || **s > '9'))
		return 0;
	char *end;
	json->number = strtod(*s, &end);
	json->kind = JSON_NUMBER;
	if (end == *s)
		return 0;
	*s = end;
	return 1;
}

/* Replaces the node's value with the document in src, keeping its name; leaves it as it was
 * on a syntax error. */
int Json_parse(Json *self, const char *src)
{
	Json *root = json_new(self->name);
	const char *s = src != NULL ? src : "";
	if (!parse_value(root, &s))
		return 0;
	skip_space(&s);
	if (*s != '\0')
		return 0;
	*self = *root;
	return 1;
}

int Json_load(Json *self, const char *path)
{
	char *source = file_read_text(path);
	if (source == NULL)
		return 0;
	int ret = Json_parse(self, source);
	free(source);
	return ret;
}

/* saving */

static void write_string(FILE *file, const char *text)
{
	fputc('"', file);
	for (; *text; text++)
		if (*text == '"' || *text == '\\')
			fprintf(file, "\\%c", *text);
		else if ((unsigned char)*text < 0x20)
			fprintf(file, "\\u%04x", *text);
		else
			fputc(*text, file);
	fputc('"', file);
}

static void write_json(FILE *file, Json *json, int depth)
{
	char number[32];
	switch (json->kind)
	{
		case JSON_NULL: fputs("null", file); return;
		case JSON_BOOL: fputs(json->number != 0.0 ? "true" : "false", file); return;
		case JSON_STRING: write_string(file, json->string); return;
		case JSON_NUMBER:
			snprintf(number, sizeof(number), "%.15g", json->number);
			if (strtod(number, NULL) != json->number)
				snprintf(number, sizeof(number), "%.17g", json->number);
			fputs(number, file);
			return;
	}
	fputc(json->kind == JSON_OBJECT ? '{' : '[', file);
	for (int i = 0; i < json->num_children; i++)
	{
		fprintf(file, i > 0 ? ",\n" : "\n");
		for (int j = 0; j <= depth; j++)
			fputc('\t', file);
		if (json->kind == JSON_OBJECT)
		{
			write_string(file, json->children[i]->name);
			fputs(": ", file);
		}
		write_json(file, json->children[i], depth + 1);
	}
	if (json->num_children > 0)
	{
		fputc('\n', file);
		for (int j = 0; j < depth; j++)
			fputc('\t', file);
	}
	fputc(json->kind == JSON_OBJECT ? '}' : ']', file);
}

int Json_save(Json *self, const char *path)
{
	FILE *file = fopen(path, "wb");
	if (file == NULL)
		return 0;
	write_json(file, self, 0);
	fputc('\n', file);
	return fclose(file) == 0;
}
