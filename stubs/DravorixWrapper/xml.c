/* Stand-in for the native engine library: xml documents. A tree of elements,
 * each with a name, arguments, text data and children, saved to and loaded
 * from text files or parsed from text, plainly (elements, arguments, text and
 * the five entities; no comments or CDATA). Children belong to their parent,
 * so a dtor leaves them. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include "stream.h"

typedef struct Xml
{
	Handle handle;
	char *name;
	char *data;
	char **arg_names;
	char **arg_values;
	int num_args;
	struct Xml **children;
	int num_children;
} Xml;

static Xml *xml_new(const char *name)
{
	Xml *xml = handle_new(sizeof(Xml), 0, "Xml");
	xml->name = str_dup(name);
	xml->data = str_dup("");
	return xml;
}

static int find_arg(Xml *self, const char *name)
{
	for (int i = 0; i < self->num_args; i++)
		if (strcmp(self->arg_names[i], name) == 0)
			return i;
	return -1;
}

unsigned char Xml_setArg(Xml *self, const char *name, const char *value)
{
	int i = find_arg(self, name);
	if (i < 0)
	{
		self->arg_names = array_grow(self->arg_names, self->num_args, sizeof(char *));
		self->arg_values = array_grow(self->arg_values, self->num_args, sizeof(char *));
		i = self->num_args++;
		self->arg_names[i] = str_dup(name);
		self->arg_values[i] = NULL;
	}
	str_set(&self->arg_values[i], value);
	return 1;
}

/* Reads the arguments of a start tag (name="value" ...) from *s; returns the
 * character that ends them. */
static char parse_args(Xml *xml, const char **s);

void *Xml_create(void) { return xml_new(""); }

void *Xml_create_1(const char *name, const char *args)
{
	Xml *xml = xml_new(name);
	if (args != NULL)
		parse_args(xml, &args);
	return xml;
}

void Xml_dtor(Xml *self) {}

char *Xml_getName(Xml *self) { return str_dup(self->name); }
void Xml_setData(Xml *self, const char *data) { str_set(&self->data, data); }
char *Xml_getData(Xml *self) { return str_dup(self->data); }

void Xml_setFloatData(Xml *self, float data)
{
	char text[64];
	snprintf(text, sizeof(text), "%g", data);
	str_set(&self->data, text);
}

unsigned char Xml_isArg(Xml *self, const char *name) { return find_arg(self, name) >= 0; }
char *Xml_getArg(Xml *self, const char *name) { int i = find_arg(self, name); return str_dup(i < 0 ? "" : self->arg_values[i]); }
int Xml_getNumArgs(Xml *self) { return self->num_args; }
char *Xml_getArgName(Xml *self, int num) { return str_dup(num >= 0 && num < self->num_args ? self->arg_names[num] : ""); }
char *Xml_getArgValue(Xml *self, int num) { return str_dup(num >= 0 && num < self->num_args ? self->arg_values[num] : ""); }

unsigned char Xml_setIntArg(Xml *self, const char *name, int value, int radix)
{
	char text[64];
	snprintf(text, sizeof(text), radix == 16 ? "0x%x" : "%d", value);
	return Xml_setArg(self, name, text);
}

int Xml_getIntArg(Xml *self, const char *name)
{
	int i = find_arg(self, name);
	return i < 0 ? 0 : (int)strtol(self->arg_values[i], NULL, strncmp(self->arg_values[i], "0x", 2) == 0 ? 16 : 10);
}

void *Xml_addChild_1(Xml *self, const char *name, const char *args)
{
	Xml *child = Xml_create_1(name, args);
	self->children = array_grow(self->children, self->num_children, sizeof(Xml *));
	self->children[self->num_children++] = child;
	return child;
}

int Xml_getNumChildren(Xml *self) { return self->num_children; }
void *Xml_getChild(Xml *self, int num) { return num >= 0 && num < self->num_children ? self->children[num] : NULL; }

int Xml_findChild(Xml *self, const char *name)
{
	for (int i = 0; i < self->num_children; i++)
		if (strcmp(self->children[i]->name, name) == 0)
			return i;
	return -1;
}

void *Xml_removeChild(Xml *self, Xml *child)
{
	for (int i = 0; i < self->num_children; i++)
		if (self->children[i] == child)
		{
			memmove(&self->children[i], &self->children[i + 1], (self->num_children - i - 1) * sizeof(Xml *));
			self->num_children--;
			return child;
		}
	return NULL;
}

void Xml_clearChildren(Xml *self) { self->num_children = 0; }

/* saving */

static void write_text(FILE *file, const char *text)
{
	for (; *text; text++)
		switch (*text)
		{
			case '&': fputs("&amp;", file); break;
			case '<': fputs("&lt;", file); break;
			case '>': fputs("&gt;", file); break;
			case '"': fputs("&quot;", file); break;
			default: fputc(*text, file);
		}
}

static void write_xml(FILE *file, Xml *xml, const char *indent, int depth)
{
	for (int i = 0; i < depth; i++)
		fputs(indent, file);
	fprintf(file, "<%s", xml->name);
	for (int i = 0; i < xml->num_args; i++)
	{
		fprintf(file, " %s=\"", xml->arg_names[i]);
		write_text(file, xml->arg_values[i]);
		fputc('"', file);
	}
	if (xml->num_children == 0 && xml->data[0] == '\0')
	{
		fputs("/>\n", file);
		return;
	}
	fputc('>', file);
	write_text(file, xml->data);
	if (xml->num_children > 0)
	{
		fputc('\n', file);
		for (int i = 0; i < xml->num_children; i++)
			write_xml(file, xml->children[i], indent, depth + 1);
		for (int i = 0; i < depth; i++)
			fputs(indent, file);
	}
	fprintf(file, "</%s>\n", xml->name);
}

unsigned char Xml_save(Xml *self, const char *name, unsigned char binary, const char *indent)
{
	FILE *file = fopen(name, "wb");
	if (file == NULL)
		return 0;
	write_xml(file, self, indent != NULL ? indent : "\t", 0);
	return fclose(file) == 0;
}

/* loading */

/* Reads text up to the character end, turning entities back into characters. */
static char *read_text(const char **s, char end)
{
	static const char *entities[][2] = { { "&amp;", "&" }, { "&lt;", "<" }, { "&gt;", ">" }, { "&quot;", "\"" }, { "&apos;", "'" } };
	size_t length = 0;
	char *text = malloc(strlen(*s) + 1);
	if (text == NULL)
		abort();
	while (**s && **s != end)
	{
		size_t i = 0;
		while (i < sizeof(entities) / sizeof(entities[0]) && strncmp(*s, entities[i][0], strlen(entities[i][0])) != 0)
			i++;
		if (i < sizeof(entities) / sizeof(entities[0]))
		{
			text[length++] = entities[i][1][0];
			*s += strlen(entities[i][0]);
		}
		else
			text[length++] = *(*s)++;
	}
	text[length] = '\0';
	return text;
}

static void skip_space(const char **s)
{
	while (**s == ' ' || **s == '\t' || **s == '\r' || **s == '\n')
		(*s)++;
}

static char *read_name(const char **s)
{
	const char *start = *s;
	while (**s && strchr(" \t\r\n=/>\"", **s) == NULL)
		(*s)++;
	char *name = malloc(*s - start + 1);
	if (name == NULL)
		abort();
	memcpy(name, start, *s - start);
	name[*s - start] = '\0';
	return name;
}

static char parse_args(Xml *xml, const char **s)
{
	for (skip_space(s); **s && **s != '/' && **s != '>' && **s != '?'; skip_space(s))
	{
		char *name = read_name(s);
		skip_space(s);
		if (**s != '=' || (*s)[1] != '"')
		{
			free(name);
			return '\0';
		}
		*s += 2;
		char *value = read_text(s, '"');
		if (**s == '"')
			(*s)++;
		Xml_setArg(xml, name, value);
		free(name);
		free(value);
	}
	return **s;
}

/* Reads the element that starts at *s ('<'); returns NULL on a syntax error. */
static Xml *parse_xml(const char **s)
{
	(*s)++;
	char *name = read_name(s);
	Xml *xml = xml_new(name);
	free(name);
	char end = parse_args(xml, s);
	if (end == '/' && (*s)[1] == '>')
	{
		*s += 2;
		return xml;
	}
	if (end != '>')
		return NULL;
	(*s)++;
	for (;;)
	{
		char *text = read_text(s, '<');
		const char *start = text, *stop = text + strlen(text);
		skip_space(&start);
		while (stop > start && strchr(" \t\r\n", stop[-1]) != NULL)
			stop--;
		if (stop > start)
		{
			size_t length = strlen(xml->data);
			xml->data = array_grow(xml->data, length + (stop - start), 1);
			memcpy(xml->data + length, start, stop - start);
			xml->data[length + (stop - start)] = '\0';
		}
		free(text);
		if (**s != '<')
			return NULL;
		if ((*s)[1] == '/')
		{
			size_t length = strlen(xml->name);
			if (strncmp(*s + 2, xml->name, length) != 0 || (*s)[2 + length] != '>')
				return NULL;
			*s += 3 + length;
			return xml;
		}
		Xml *child = parse_xml(s);
		if (child == NULL)
			return NULL;
		xml->children = array_grow(xml->children, xml->num_children, sizeof(Xml *));
		xml->children[xml->num_children++] = child;
	}
}

/* Replaces the element with the document in src; leaves it as it was on a syntax error. */
unsigned char Xml_parse(Xml *self, const char *src)
{
	const char *s = src;
	for (skip_space(&s); s[0] == '<' && s[1] == '?'; skip_space(&s))
		s = strstr(s, "?>") != NULL ? strstr(s, "?>") + 2 : "";
	Xml *root = s[0] == '<' ? parse_xml(&s) : NULL;
	if (root == NULL)
		return 0;
	*self = *root;
	return 1;
}

unsigned char Xml_load(Xml *self, const char *name, unsigned char skip_errors)
{
	char *source = file_read_text(name);
	if (source == NULL)
		return 0;
	unsigned char ret = Xml_parse(self, source);
	free(source);
	return ret;
}

/* text */

char *Xml_encode(const char *src)
{
	char *text = NULL;
	size_t size = 0;
	FILE *file = open_memstream(&text, &size);
	if (file == NULL)
		abort();
	write_text(file, src != NULL ? src : "");
	fclose(file);
	return text;
}

char *Xml_decode(const char *src)
{
	const char *s = src != NULL ? src : "";
	return read_text(&s, '\0');
}
