/* Stand-in for the native engine library: json documents. A tree of named
 * nodes (null, bool, number, string, array, object), parsed from text or a
 * file and saved to a file, plainly (RFC 8259 text; \u escapes inside the
 * basic plane). Children belong to their parent, so a dtor leaves them; nodes a
 * new value drops are not freed either, as a C# wrapper may still hold them.
 * Write gives the node a value (Write(name, ...) its child of that name, added
 * when missing, making the node an object): a vector is an array of its numbers,
 * a C# array an array of its values, a GUID its text. Read gives back what the
 * node holds, zeros or "" where it holds nothing of that kind. */
#include <stdint.h>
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
	for (int i = 0; name != NULL && i < self->num_children; i++)
		if (strcmp(self->children[i]->name, name) == 0)
			return self->children[i];
	return NULL;
}

void *Json_create(void) { return json_new(""); }
void *Json_create_1(const char *name) { return json_new(name); }
void Json_dtor(Json *self) {}

char *Json_getName(Json *self) { return str_dup(self->name); }
void Json_setName(Json *self, const char *name) { str_set(&self->name, name); }
int Json_getNumChildren(Json *self) { return self->num_children; }
void *Json_getChild(Json *self, int num) { return num >= 0 && num < self->num_children ? self->children[num] : NULL; }
void *Json_getChild_1(Json *self, const char *name) { return find_child(self, name); }
unsigned char Json_isChild(Json *self, const char *name) { return find_child(self, name) != NULL; }

/* The node takes a kind of value, dropping the one it had. */
static void set_kind(Json *self, int kind)
{
	self->kind = kind;
	self->number = 0.0;
	self->num_children = 0;
	str_set(&self->string, "");
}

static const char *kind_names[] = { "null", "bool", "number", "string", "array", "object" };

char *Json_getTypeName(Json *self) { return str_dup(kind_names[self->kind]); }
void Json_clear(Json *self) { set_kind(self, JSON_NULL); }
void Json_clearChildren(Json *self) { self->num_children = 0; }
unsigned char Json_isNull(Json *self) { return self->kind == JSON_NULL; }
unsigned char Json_isBool(Json *self) { return self->kind == JSON_BOOL; }
unsigned char Json_isNumber(Json *self) { return self->kind == JSON_NUMBER; }
unsigned char Json_isString(Json *self) { return self->kind == JSON_STRING; }
unsigned char Json_isArray(Json *self) { return self->kind == JSON_ARRAY; }
unsigned char Json_isObject(Json *self) { return self->kind == JSON_OBJECT; }
void Json_setNull(Json *self) { set_kind(self, JSON_NULL); }
void Json_setArray(Json *self) { set_kind(self, JSON_ARRAY); }
void Json_setObject(Json *self) { set_kind(self, JSON_OBJECT); }

void Json_copy(Json *self, Json *source)
{
	if (source == NULL || source == self)
		return;
	set_kind(self, source->kind);
	self->number = source->number;
	str_set(&self->string, source->string);
	for (int i = 0; i < source->num_children; i++)
	{
		Json *child = json_new(source->children[i]->name);
		Json_copy(child, source->children[i]);
		add_child(self, child);
	}
}

/* The numbers of C#'s values and arrays, by their component type (a bool is an int). */
enum { C_BOOL, C_BYTE, C_INT, C_UINT, C_FLOAT, C_DOUBLE };
static const size_t component_size[] = { 4, 1, 4, 4, 4, 8 };

static double component(const void *data, int type, int i)
{
	switch (type)
	{
		case C_BYTE: return ((const unsigned char *)data)[i];
		case C_BOOL: case C_INT: return ((const int *)data)[i];
		case C_UINT: return ((const unsigned int *)data)[i];
		case C_FLOAT: return ((const float *)data)[i];
		default: return ((const double *)data)[i];
	}
}

static void set_component(void *data, int type, int i, double value)
{
	switch (type)
	{
		case C_BYTE: ((unsigned char *)data)[i] = (unsigned char)value; break;
		case C_BOOL: ((int *)data)[i] = value != 0.0; break;
		case C_INT: ((int *)data)[i] = (int)value; break;
		case C_UINT: ((unsigned int *)data)[i] = (unsigned int)value; break;
		case C_FLOAT: ((float *)data)[i] = (float)value; break;
		default: ((double *)data)[i] = value; break;
	}
}

/* The child a named write goes to. */
static Json *write_child(Json *self, const char *name)
{
	Json *child = find_child(self, name);
	if (child != NULL)
		return child;
	if (self->kind != JSON_OBJECT)
		set_kind(self, JSON_OBJECT);
	add_child(self, child = json_new(name));
	return child;
}

static void put_string(Json *node, const char *text)
{
	set_kind(node, JSON_STRING);
	str_set(&node->string, text);
}

/* A value of n components: a number (a bool) alone, else an array of them. */
static void put_value(Json *node, const void *data, int type, int n)
{
	if (n == 1)
	{
		set_kind(node, type == C_BOOL ? JSON_BOOL : JSON_NUMBER);
		node->number = type == C_BOOL ? component(data, type, 0) != 0.0 : component(data, type, 0);
		return;
	}
	set_kind(node, JSON_ARRAY);
	for (int i = 0; i < n; i++)
	{
		Json *child = json_new("");
		put_value(child, (const char *)data + i * component_size[type], type, 1);
		add_child(node, child);
	}
}

/* An array of num values of n components each. */
static void put_array(Json *node, const void *data, int type, int n, int num)
{
	set_kind(node, JSON_ARRAY);
	for (int i = 0; i < num; i++)
	{
		Json *child = json_new("");
		put_value(child, (const char *)data + i * n * component_size[type], type, n);
		add_child(node, child);
	}
}

static void put_strings(Json *node, const char **texts, int num)
{
	set_kind(node, JSON_ARRAY);
	for (int i = 0; i < num; i++)
	{
		Json *child = json_new("");
		put_string(child, texts[i]);
		add_child(node, child);
	}
}

/* A number, a bool as 0 or 1, a string read as a number; 0 for anything else. */
static double number_of(const Json *node)
{
	if (node == NULL)
		return 0.0;
	return node->kind == JSON_NUMBER || node->kind == JSON_BOOL ? node->number : node->kind == JSON_STRING ? strtod(node->string, NULL) : 0.0;
}

/* n components: an array's first numbers, or the node's number as the first (zeros after). */
static void take_value(const Json *node, void *ret, int type, int n)
{
	for (int i = 0; i < n; i++)
	{
		double value = 0.0;
		if (node != NULL && node->kind == JSON_ARRAY)
			value = i < node->num_children ? number_of(node->children[i]) : 0.0;
		else if (i == 0)
			value = number_of(node);
		set_component(ret, type, i, value);
	}
}

/* An array node's values of n components each, in a malloc'd array freed by C#. */
static void take_array(const Json *node, void **ret, int *num, int type, int n)
{
	*num = node != NULL && node->kind == JSON_ARRAY ? node->num_children : 0;
	*ret = malloc(*num * n * component_size[type] + 1);
	if (*ret == NULL)
		abort();
	for (int i = 0; i < *num; i++)
		take_value(node->children[i], (char *)*ret + i * n * component_size[type], type, n);
}

static void take_strings(const Json *node, char ***ret, int *num)
{
	*num = node != NULL && node->kind == JSON_ARRAY ? node->num_children : 0;
	*ret = malloc((*num + 1) * sizeof(char *));
	if (*ret == NULL)
		abort();
	for (int i = 0; i < *num; i++)
		(*ret)[i] = str_dup(node->children[i]->string);
}

static char *string_of(const Json *node) { return str_dup(node != NULL ? node->string : ""); }

/* A GUID (UGUID's layout, as uguid.c keeps it): written as its text of 40 hex digits. */
typedef struct UGUID
{
	uint64_t value[3];
	char str[48];
} UGUID;

static void take_guid(const Json *node, UGUID *ret)
{
	unsigned long long words[3] = { 0 };
	memset(ret, 0, sizeof(*ret));
	if (node == NULL || node->kind != JSON_STRING || sscanf(node->string, "%16llx%16llx%8llx", &words[0], &words[1], &words[2]) != 3)
		return;
	ret->value[0] = words[0];
	ret->value[1] = words[1];
	ret->value[2] = words[2] << 32;
	snprintf(ret->str, sizeof(ret->str), "%s", node->string);
}

/* The node's own value: Get/Set, Read(out)/Write. */
char *Json_getString(Json *self) { return string_of(self); }
void Json_setString(Json *self, const char *value) { put_string(self, value); }
double Json_getNumber(Json *self) { return number_of(self); }
void Json_setNumber(Json *self, double value) { put_value(self, &value, C_DOUBLE, 1); }
int Json_getInt(Json *self) { return (int)number_of(self); }
void Json_setInt(Json *self, int value) { put_value(self, &value, C_INT, 1); }
unsigned char Json_getBool(Json *self) { return number_of(self) != 0.0; }
void Json_setBool(Json *self, unsigned char value) { int flag = value; put_value(self, &flag, C_BOOL, 1); }
int Json_getInt_1(Json *self, const char *name) { return (int)number_of(find_child(self, name)); }
void Json_setInt_1(Json *self, const char *name, int value) { put_value(write_child(self, name), &value, C_INT, 1); }

void Json_write(Json *self, const char *value) { put_string(self, value); }
void Json_write_1(Json *self, const UGUID *value) { put_string(self, value->str); }
void Json_read(Json *self, unsigned char *value) { int flag; take_value(self, &flag, C_BOOL, 1); *value = flag; }

/* Read(out T)/Write(T) of the node and Read(name, out T)/Write(name, T) of its child, for a
 * number passed by value (Tin) and given back as Tout. */
#define JSON_NUMBER(read, write, Tout, Tin, type) \
	void Json_read##read(Json *self, Tout *value) { take_value(self, value, type, 1); } \
	void Json_write##write(Json *self, Tin value) { Tout v = value; put_value(self, &v, type, 1); }
#define JSON_NAMED_NUMBER(read, write, Tout, Tin, type) \
	void Json_read##read(Json *self, const char *name, Tout *value) { take_value(find_child(self, name), value, type, 1); } \
	void Json_write##write(Json *self, const char *name, Tin value) { Tout v = value; put_value(write_child(self, name), &v, type, 1); }
JSON_NUMBER(_1, _3, int, int, C_INT)
JSON_NUMBER(_2, _4, unsigned char, unsigned char, C_BYTE)
JSON_NUMBER(_3, _5, double, double, C_DOUBLE)
JSON_NUMBER(_4, _6, float, float, C_FLOAT)
void Json_write_2(Json *self, unsigned char value) { Json_setBool(self, value); }
void Json_read_31(Json *self, const char *name, unsigned char *value) { Json_read(find_child(self, name), value); }
void Json_write_33(Json *self, const char *name, unsigned char value) { int flag = value; put_value(write_child(self, name), &flag, C_BOOL, 1); }
JSON_NAMED_NUMBER(_32, _34, int, int, C_INT)
JSON_NAMED_NUMBER(_33, _35, unsigned int, unsigned int, C_UINT)
JSON_NAMED_NUMBER(_34, _36, unsigned char, unsigned char, C_BYTE)
JSON_NAMED_NUMBER(_35, _37, double, double, C_DOUBLE)
JSON_NAMED_NUMBER(_36, _38, float, float, C_FLOAT)

char *Json_read_29(Json *self, const char *name) { return string_of(find_child(self, name)); }
void Json_write_31(Json *self, const char *name, const char *value) { put_string(write_child(self, name), value); }
void Json_read_30(Json *self, const char *name, UGUID *value) { take_guid(find_child(self, name), value); }
void Json_write_32(Json *self, const char *name, const UGUID *value) { put_string(write_child(self, name), value->str); }

/* A vector T of n components: Get/Set, Read/Write, Read/Write by name, and the arrays of
 * them: Read/Write, Read/Write by name. */
#define JSON_VECTOR(Name, T, type, n, read, write, read_name, write_name, read_array, write_array, read_names, write_names) \
	void Json_get##Name(Json *self, T *value) { take_value(self, value, type, n); } \
	void Json_set##Name(Json *self, const T *value) { put_value(self, value, type, n); } \
	void Json_read_##read(Json *self, T *value) { take_value(self, value, type, n); } \
	void Json_write_##write(Json *self, const T *value) { put_value(self, value, type, n); } \
	void Json_read_##read_name(Json *self, const char *name, T *value) { take_value(find_child(self, name), value, type, n); } \
	void Json_write_##write_name(Json *self, const char *name, const T *value) { put_value(write_child(self, name), value, type, n); } \
	void Json_read_##read_array(Json *self, void **values, int *num) { take_array(self, values, num, type, n); } \
	void Json_write_##write_array(Json *self, const T *values, int num) { put_array(self, values, type, n, num); } \
	void Json_read_##read_names(Json *self, const char *name, void **values, int *num) { take_array(find_child(self, name), values, num, type, n); } \
	void Json_write_##write_names(Json *self, const char *name, const T *values, int num) { put_array(write_child(self, name), values, type, n, num); }
JSON_VECTOR(Vec2, vec2, C_FLOAT, 2, 5, 7, 37, 39, 20, 22, 51, 53)
JSON_VECTOR(Vec3, vec3, C_FLOAT, 3, 6, 8, 38, 40, 21, 23, 52, 54)
JSON_VECTOR(Vec4, vec4, C_FLOAT, 4, 7, 9, 39, 41, 22, 24, 53, 55)
JSON_VECTOR(DVec2, dvec2, C_DOUBLE, 2, 8, 10, 40, 42, 23, 25, 54, 56)
JSON_VECTOR(DVec3, dvec3, C_DOUBLE, 3, 9, 11, 41, 43, 24, 26, 55, 57)
JSON_VECTOR(DVec4, dvec4, C_DOUBLE, 4, 10, 12, 42, 44, 25, 27, 56, 58)
JSON_VECTOR(IVec2, ivec2, C_INT, 2, 11, 13, 43, 45, 26, 28, 57, 59)
JSON_VECTOR(IVec3, ivec3, C_INT, 3, 12, 14, 44, 46, 27, 29, 58, 60)
JSON_VECTOR(IVec4, ivec4, C_INT, 4, 13, 15, 45, 47, 28, 30, 59, 61)

/* The arrays of numbers and strings: Read/Write of the node, and by name (not for bools). */
#define JSON_ARRAY_OF(type, read, write) \
	void Json_read_##read(Json *self, void **values, int *num) { take_array(self, values, num, type, 1); } \
	void Json_write_##write(Json *self, const void *values, int num) { put_array(self, values, type, 1, num); }
#define JSON_NAMED_ARRAY_OF(type, read, write) \
	void Json_read_##read(Json *self, const char *name, void **values, int *num) { take_array(find_child(self, name), values, num, type, 1); } \
	void Json_write_##write(Json *self, const char *name, const void *values, int num) { put_array(write_child(self, name), values, type, 1, num); }
JSON_ARRAY_OF(C_BOOL, 14, 16)
JSON_ARRAY_OF(C_INT, 15, 17)
JSON_ARRAY_OF(C_BYTE, 16, 18)
JSON_ARRAY_OF(C_DOUBLE, 17, 19)
JSON_ARRAY_OF(C_FLOAT, 18, 20)
JSON_NAMED_ARRAY_OF(C_INT, 46, 48)
JSON_NAMED_ARRAY_OF(C_BYTE, 47, 49)
JSON_NAMED_ARRAY_OF(C_DOUBLE, 48, 50)
JSON_NAMED_ARRAY_OF(C_FLOAT, 49, 51)
void Json_read_19(Json *self, char ***values, int *num) { take_strings(self, values, num); }
void Json_write_21(Json *self, const char **values, int num) { put_strings(self, values, num); }
void Json_read_50(Json *self, const char *name, char ***values, int *num) { take_strings(find_child(self, name), values, num); }
void Json_write_52(Json *self, const char *name, const char **values, int num) { put_strings(write_child(self, name), values, num); }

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

/* The node as text: formatted, one child a line indented by tabs; else with no blanks. */
static void write_json(FILE *file, Json *json, int depth, int formatted)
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
		if (i > 0)
			fputc(',', file);
		for (int j = 0; formatted && j <= depth; j++)
			fputs(j == 0 ? "\n\t" : "\t", file);
		if (json->kind == JSON_OBJECT)
		{
			write_string(file, json->children[i]->name);
			fputs(formatted ? ": " : ":", file);
		}
		write_json(file, json->children[i], depth + 1, formatted);
	}
	if (formatted && json->num_children > 0)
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
	write_json(file, self, 0, 1);
	fputc('\n', file);
	return fclose(file) == 0;
}

/* The text of the node, or of its child of that name ("" when there is none). */
static char *sub_tree(Json *self, const char *name, int formatted)
{
	Json *node = name != NULL ? find_child(self, name) : self;
	char *text = NULL;
	size_t size = 0;
	FILE *file = open_memstream(&text, &size);
	if (file == NULL)
		abort();
	if (node != NULL)
		write_json(file, node, 0, formatted);
	fclose(file);
	return text;
}

char *Json_getSubTree(Json *self, const char *name) { return sub_tree(self, name, 0); }
char *Json_getFormattedSubTree(Json *self, const char *name) { return sub_tree(self, name, 1); }
