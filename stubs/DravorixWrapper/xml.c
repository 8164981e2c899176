/* Stand-in for the native engine library: xml documents. A tree of elements,
 * each with a name, arguments, text data and children, saved to and loaded
 * from text files or streams or parsed from text, plainly (elements, arguments,
 * text and the five entities; no comments or CDATA). Children belong to their
 * parent, so a dtor leaves them. A typed value (bool, number, vector, matrix,
 * quat, palette, array) set as data or as an argument is kept as its text: its
 * numbers apart by spaces (an array's by commas), each the shortest text that
 * reads back as the same number; the typed getters read that text back, zeros
 * for what is missing. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include "stream.h"

typedef struct { float v[12]; } Palette;
typedef struct { uint64_t value[3]; char str[48]; } UGUID; /* as uguid.c keeps it */

typedef struct Xml
{
	Handle handle;
	char *load_path;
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
void Xml_setName(Xml *self, const char *name) { str_set(&self->name, name); }
void Xml_setData(Xml *self, const char *data) { str_set(&self->data, data); }
char *Xml_getData(Xml *self) { return str_dup(self->data); }
unsigned char Xml_setRawData(Xml *self, const char *data) { Xml_setData(self, data); return 1; }
char *Xml_getLoadPath(Xml *self) { return str_dup(self->load_path); }

unsigned char Xml_isArg(Xml *self, const char *name) { return find_arg(self, name) >= 0; }
char *Xml_getArg(Xml *self, const char *name) { int i = find_arg(self, name); return str_dup(i < 0 ? "" : self->arg_values[i]); }
int Xml_getNumArgs(Xml *self) { return self->num_args; }
int Xml_findArg(Xml *self, const char *name) { return find_arg(self, name); }
char *Xml_getArgName(Xml *self, int num) { return str_dup(num >= 0 && num < self->num_args ? self->arg_names[num] : ""); }
char *Xml_getArgValue(Xml *self, int num) { return str_dup(num >= 0 && num < self->num_args ? self->arg_values[num] : ""); }

void Xml_setArgName(Xml *self, int num, const char *name)
{
	if (num >= 0 && num < self->num_args)
		str_set(&self->arg_names[num], name);
}

void Xml_setArgValue(Xml *self, int num, const char *value)
{
	if (num >= 0 && num < self->num_args)
		str_set(&self->arg_values[num], value);
}

/* 1 when the argument was there. */
int Xml_removeArg(Xml *self, const char *name)
{
	int i = find_arg(self, name);
	if (i < 0)
		return 0;
	free(self->arg_names[i]);
	free(self->arg_values[i]);
	memmove(&self->arg_names[i], &self->arg_names[i + 1], (self->num_args - i - 1) * sizeof(char *));
	memmove(&self->arg_values[i], &self->arg_values[i + 1], (self->num_args - i - 1) * sizeof(char *));
	self->num_args--;
	return 1;
}

/* typed values */

enum { INT, LONG, FLOAT, DOUBLE };
static const size_t kind_size[] = { sizeof(int), sizeof(long long), sizeof(float), sizeof(double) };

/* The argument's text, NULL when there is no such argument. */
static const char *arg_text(Xml *self, const char *name)
{
	int i = find_arg(self, name);
	return i < 0 ? NULL : self->arg_values[i];
}

/* num numbers of the kind as a malloc'd text, apart by separator; ints in the radix given
 * (16 written as 0x...), floats and doubles as the shortest text that reads back the same. */
static char *numbers_text(const void *values, int kind, int num, int radix, const char *separator)
{
	char *text = NULL, number[64];
	size_t size = 0;
	FILE *file = open_memstream(&text, &size);
	if (file == NULL)
		abort();
	for (int i = 0; i < num; i++)
	{
		const void *value = (const char *)values + i * kind_size[kind];
		if (kind == INT)
			snprintf(number, sizeof(number), radix == 16 ? "0x%x" : "%d", *(const int *)value);
		else if (kind == LONG)
			snprintf(number, sizeof(number), "%lld", *(const long long *)value);
		else if (kind == FLOAT)
			for (int digits = 1; digits <= 9; digits++)
			{
				snprintf(number, sizeof(number), "%.*g", digits, *(const float *)value);
				if (strtof(number, NULL) == *(const float *)value)
					break;
			}
		else
			for (int digits = 1; digits <= 17; digits++)
			{
				snprintf(number, sizeof(number), "%.*g", digits, *(const double *)value);
				if (strtod(number, NULL) == *(const double *)value)
					break;
			}
		fprintf(file, "%s%s", i > 0 ? separator : "", number);
	}
	fclose(file);
	return text;
}

/* Reads up to num numbers of the kind from text (NULL: none), apart by spaces or commas, an int
 * in hex when it starts with 0x; the values not read are zero. Returns how many were read. */
static int numbers_read(const char *text, void *values, int kind, int num)
{
	memset(values, 0, num * kind_size[kind]);
	int read = 0;
	while (text != NULL && read < num)
	{
		char *end;
		void *value = (char *)values + read * kind_size[kind];
		text += strspn(text, " \t\r\n,");
		if (kind == INT || kind == LONG)
		{
			long long number = strtoll(text, &end, strncmp(text, "0x", 2) == 0 ? 16 : 10);
			if (kind == INT)
				*(int *)value = (int)number;
			else
				*(long long *)value = number;
		}
		else if (kind == FLOAT)
			*(float *)value = strtof(text, &end);
		else
			*(double *)value = strtod(text, &end);
		if (end == text)
			break;
		text = end;
		read++;
	}
	return read;
}

static void data_set(Xml *self, const void *values, int kind, int num, int radix)
{
	free(self->data);
	self->data = numbers_text(values, kind, num, radix, " ");
}

static unsigned char arg_set(Xml *self, const char *name, const void *values, int kind, int num, int radix)
{
	char *text = numbers_text(values, kind, num, radix, " ");
	Xml_setArg(self, name, text);
	free(text);
	return 1;
}

/* "1" for true; "true" reads as true too. */
static int bool_read(const char *text)
{
	int value;
	return text != NULL && (strcmp(text, "true") == 0 || (numbers_read(text, &value, INT, 1) && value != 0));
}

/* A value of num numbers of the kind, by pointer: as data, as an argument, as a child's data
 * and through SetData. */
#define XML_TYPED(Name, T, kind, num) \
	void Xml_set##Name##Data(Xml *self, const T *data) { data_set(self, data, kind, num, 10); } \
	void Xml_get##Name##Data(Xml *self, T *ret) { numbers_read(self->data, ret, kind, num); } \
	unsigned char Xml_set##Name##Arg(Xml *self, const char *name, const T *value) { return arg_set(self, name, value, kind, num, 10); } \
	void Xml_get##Name##Arg(Xml *self, const char *name, T *ret) { numbers_read(arg_text(self, name), ret, kind, num); }

XML_TYPED(Vec2, vec2, FLOAT, 2)
XML_TYPED(Vec3, vec3, FLOAT, 3)
XML_TYPED(Vec4, vec4, FLOAT, 4)
XML_TYPED(DVec2, dvec2, DOUBLE, 2)
XML_TYPED(DVec3, dvec3, DOUBLE, 3)
XML_TYPED(DVec4, dvec4, DOUBLE, 4)
XML_TYPED(IVec2, ivec2, INT, 2)
XML_TYPED(IVec3, ivec3, INT, 3)
XML_TYPED(IVec4, ivec4, INT, 4)
XML_TYPED(Mat4, mat4, FLOAT, 16)
XML_TYPED(DMat4, dmat4, DOUBLE, 12)
XML_TYPED(Quat, quat, FLOAT, 4)
XML_TYPED(Palette, Palette, FLOAT, 12)

/* A value of one number, by value. */
#define XML_NUMBER(Name, T, kind) \
	void Xml_set##Name##Data(Xml *self, T data) { data_set(self, &data, kind, 1, 10); } \
	T Xml_get##Name##Data(Xml *self) { T value; numbers_read(self->data, &value, kind, 1); return value; }

XML_NUMBER(Long, long long, LONG)
XML_NUMBER(Float, float, FLOAT)
XML_NUMBER(Double, double, DOUBLE)

unsigned char Xml_setIntData(Xml *self, int value, int radix) { data_set(self, &value, INT, 1, radix); return 1; }
int Xml_getIntData(Xml *self) { int value; numbers_read(self->data, &value, INT, 1); return value; }
void Xml_setBoolData(Xml *self, unsigned char data) { Xml_setData(self, data ? "1" : "0"); }
unsigned char Xml_getBoolData(Xml *self) { return bool_read(self->data); }

/* An argument of one number; the getters with a default give it when the argument is missing. */
#define XML_NUMBER_ARG(Name, T, kind) \
	unsigned char Xml_set##Name##Arg(Xml *self, const char *name, T value) { return arg_set(self, name, &value, kind, 1, 10); } \
	T Xml_get##Name##Arg(Xml *self, const char *name) { T value; numbers_read(arg_text(self, name), &value, kind, 1); return value; } \
	T Xml_get##Name##Arg_1(Xml *self, const char *name, T value) { return arg_text(self, name) != NULL ? Xml_get##Name##Arg(self, name) : value; }

XML_NUMBER_ARG(Float, float, FLOAT)
XML_NUMBER_ARG(Double, double, DOUBLE)

unsigned char Xml_setIntArg(Xml *self, const char *name, int value, int radix) { return arg_set(self, name, &value, INT, 1, radix); }
int Xml_getIntArg(Xml *self, const char *name) { int value; numbers_read(arg_text(self, name), &value, INT, 1); return value; }
int Xml_getIntArg_1(Xml *self, const char *name, int value) { return arg_text(self, name) != NULL ? Xml_getIntArg(self, name) : value; }
unsigned char Xml_setBoolArg(Xml *self, const char *name, unsigned char value) { return Xml_setArg(self, name, value ? "1" : "0"); }
unsigned char Xml_getBoolArg(Xml *self, const char *name) { return bool_read(arg_text(self, name)); }
unsigned char Xml_getBoolArg_1(Xml *self, const char *name, unsigned char value) { return arg_text(self, name) != NULL ? Xml_getBoolArg(self, name) : value; }

/* Arrays of numbers: the C# array's items, apart by commas. A getter fills dest (the array C#
 * passes by reference) with up to size numbers and says whether there were that many. */
#define XML_ARRAY(Name, T, kind) \
	unsigned char Xml_set##Name##ArrayData(Xml *self, const T *src, int size) { free(self->data); self->data = numbers_text(src, kind, size, 10, ","); return 1; } \
	unsigned char Xml_get##Name##ArrayData(Xml *self, T **dest, int size) { return numbers_read(self->data, *dest, kind, size) == size; } \
	unsigned char Xml_set##Name##ArrayArg(Xml *self, const char *name, const T *src, int size) \
	{ \
		char *text = numbers_text(src, kind, size, 10, ","); \
		Xml_setArg(self, name, text); \
		free(text); \
		return 1; \
	} \
	unsigned char Xml_get##Name##ArrayArg(Xml *self, const char *name, T **dest, int size) { return numbers_read(arg_text(self, name), *dest, kind, size) == size; }

XML_ARRAY(Float, float, FLOAT)
XML_ARRAY(Double, double, DOUBLE)

unsigned char Xml_setIntArrayData(Xml *self, const int *src, int size, int radix)
{
	free(self->data);
	self->data = numbers_text(src, INT, size, radix, ",");
	return 1;
}

unsigned char Xml_getIntArrayData(Xml *self, int **dest, int size) { return numbers_read(self->data, *dest, INT, size) == size; }

unsigned char Xml_setIntArrayArg(Xml *self, const char *name, const int *src, int size, int radix)
{
	char *text = numbers_text(src, INT, size, radix, ",");
	Xml_setArg(self, name, text);
	free(text);
	return 1;
}

unsigned char Xml_getIntArrayArg(Xml *self, const char *name, int **dest, int size) { return numbers_read(arg_text(self, name), *dest, INT, size) == size; }

/* Arrays of strings: joined by the delimiter (an argument's by ","), split again by it into an
 * array C# frees with wrapper_delete_string_array. */
static char *strings_join(char **src, int size, const char *delimiter)
{
	char *text = NULL;
	size_t length = 0;
	FILE *file = open_memstream(&text, &length);
	if (file == NULL)
		abort();
	for (int i = 0; i < size; i++)
		fprintf(file, "%s%s", i > 0 ? delimiter : "", src[i] != NULL ? src[i] : "");
	fclose(file);
	return text;
}

/* 0 for a missing argument; "" holds no strings. */
static unsigned char strings_split(const char *text, char ***dest, int *size, const char *delimiter)
{
	*dest = NULL;
	*size = 0;
	if (text == NULL)
		return 0;
	size_t step = strlen(delimiter);
	const char *start = text, *end = text;
	while (*end != '\0')
	{
		end = step ? strstr(start, delimiter) : NULL;
		if (end == NULL)
			end = start + strlen(start);
		*dest = array_grow(*dest, *size, sizeof(char *));
		(*dest)[(*size)++] = strndup(start, end - start);
		start = end + step;
	}
	return 1;
}

unsigned char Xml_setStringArrayData(Xml *self, char **src, int size, const char *delimiter)
{
	free(self->data);
	self->data = strings_join(src, size, delimiter != NULL ? delimiter : ",");
	return 1;
}

unsigned char Xml_getStringArrayData(Xml *self, char ***dest, int *size, const char *delimiter)
{
	return strings_split(self->data, dest, size, delimiter != NULL ? delimiter : ",");
}

unsigned char Xml_setStringArrayArg(Xml *self, const char *name, char **src, int size)
{
	char *text = strings_join(src, size, ",");
	Xml_setArg(self, name, text);
	free(text);
	return 1;
}

unsigned char Xml_getStringArrayArg(Xml *self, const char *name, char ***dest, int *size)
{
	return strings_split(arg_text(self, name), dest, size, ",");
}

/* SetData of each type: as the typed setter. */
unsigned char Xml_setData_1(Xml *self, const UGUID *guid) { Xml_setData(self, guid->str); return 1; }
unsigned char Xml_setData_2(Xml *self, unsigned char value) { Xml_setBoolData(self, value); return 1; }
unsigned char Xml_setData_3(Xml *self, int value, int radix) { return Xml_setIntData(self, value, radix); }
unsigned char Xml_setData_4(Xml *self, long long value) { Xml_setLongData(self, value); return 1; }
unsigned char Xml_setData_5(Xml *self, float value) { Xml_setFloatData(self, value); return 1; }
unsigned char Xml_setData_6(Xml *self, double value) { Xml_setDoubleData(self, value); return 1; }
unsigned char Xml_setData_7(Xml *self, const vec2 *value) { Xml_setVec2Data(self, value); return 1; }
unsigned char Xml_setData_8(Xml *self, const vec3 *value) { Xml_setVec3Data(self, value); return 1; }
unsigned char Xml_setData_9(Xml *self, const vec4 *value) { Xml_setVec4Data(self, value); return 1; }
unsigned char Xml_setData_10(Xml *self, const dvec2 *value) { Xml_setDVec2Data(self, value); return 1; }
unsigned char Xml_setData_11(Xml *self, const dvec3 *value) { Xml_setDVec3Data(self, value); return 1; }
unsigned char Xml_setData_12(Xml *self, const dvec4 *value) { Xml_setDVec4Data(self, value); return 1; }
unsigned char Xml_setData_13(Xml *self, const ivec3 *value) { Xml_setIVec3Data(self, value); return 1; }
unsigned char Xml_setData_14(Xml *self, const ivec2 *value) { Xml_setIVec2Data(self, value); return 1; }
unsigned char Xml_setData_15(Xml *self, const ivec4 *value) { Xml_setIVec4Data(self, value); return 1; }
unsigned char Xml_setData_16(Xml *self, const mat4 *value) { Xml_setMat4Data(self, value); return 1; }
unsigned char Xml_setData_17(Xml *self, const dmat4 *value) { Xml_setDMat4Data(self, value); return 1; }
unsigned char Xml_setData_18(Xml *self, const quat *value) { Xml_setQuatData(self, value); return 1; }
unsigned char Xml_setData_19(Xml *self, const Palette *value) { Xml_setPaletteData(self, value); return 1; }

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

unsigned char Xml_isChild(Xml *self, const char *name) { return Xml_findChild(self, name) >= 0; }

/* The data of the first child of that name, NULL when there is none. */
static const char *child_text(Xml *self, const char *name)
{
	int i = Xml_findChild(self, name);
	return i < 0 ? NULL : self->children[i]->data;
}

char *Xml_getChildData(Xml *self, const char *name) { return str_dup(child_text(self, name)); }

/* Reading a typed value from an argument or a child's data into ret: zeros when missing. */
#define XML_READ(Function, text, T, kind, num) \
	void Function(Xml *self, const char *name, T *ret) { numbers_read(text(self, name), ret, kind, num); }

static void read_bool(const char *text, unsigned char *ret) { *ret = bool_read(text); }
static void read_byte(const char *text, unsigned char *ret) { int value; numbers_read(text, &value, INT, 1); *ret = (unsigned char)value; }

void Xml_readArg(Xml *self, const char *name, unsigned char *ret) { read_bool(arg_text(self, name), ret); }
XML_READ(Xml_readArg_1, arg_text, int, INT, 1)
void Xml_readArg_2(Xml *self, const char *name, unsigned char *ret) { read_byte(arg_text(self, name), ret); }
XML_READ(Xml_readArg_3, arg_text, float, FLOAT, 1)
XML_READ(Xml_readArg_4, arg_text, double, DOUBLE, 1)
XML_READ(Xml_readArg_5, arg_text, vec2, FLOAT, 2)
XML_READ(Xml_readArg_6, arg_text, vec3, FLOAT, 3)
XML_READ(Xml_readArg_7, arg_text, vec4, FLOAT, 4)
XML_READ(Xml_readArg_8, arg_text, dvec2, DOUBLE, 2)
XML_READ(Xml_readArg_9, arg_text, dvec3, DOUBLE, 3)
XML_READ(Xml_readArg_10, arg_text, dvec4, DOUBLE, 4)
XML_READ(Xml_readArg_11, arg_text, ivec2, INT, 2)
XML_READ(Xml_readArg_12, arg_text, ivec3, INT, 3)
XML_READ(Xml_readArg_13, arg_text, ivec4, INT, 4)
XML_READ(Xml_readArg_14, arg_text, Palette, FLOAT, 12)

void Xml_readChildData(Xml *self, const char *name, unsigned char *ret) { read_bool(child_text(self, name), ret); }
XML_READ(Xml_readChildData_1, child_text, int, INT, 1)
void Xml_readChildData_2(Xml *self, const char *name, unsigned char *ret) { read_byte(child_text(self, name), ret); }
XML_READ(Xml_readChildData_3, child_text, long long, LONG, 1)
XML_READ(Xml_readChildData_4, child_text, float, FLOAT, 1)
XML_READ(Xml_readChildData_5, child_text, double, DOUBLE, 1)
XML_READ(Xml_readChildData_6, child_text, vec2, FLOAT, 2)
XML_READ(Xml_readChildData_7, child_text, vec3, FLOAT, 3)
XML_READ(Xml_readChildData_8, child_text, vec4, FLOAT, 4)
XML_READ(Xml_readChildData_9, child_text, dvec2, DOUBLE, 2)
XML_READ(Xml_readChildData_10, child_text, dvec3, DOUBLE, 3)
XML_READ(Xml_readChildData_11, child_text, dvec4, DOUBLE, 4)
XML_READ(Xml_readChildData_12, child_text, ivec2, INT, 2)
XML_READ(Xml_readChildData_13, child_text, ivec3, INT, 3)
XML_READ(Xml_readChildData_14, child_text, ivec4, INT, 4)
XML_READ(Xml_readChildData_15, child_text, Palette, FLOAT, 12)

/* Empties the element: no name, arguments, data or children. */
void Xml_clear(Xml *self)
{
	while (self->num_args > 0)
		Xml_removeArg(self, self->arg_names[0]);
	str_set(&self->name, "");
	str_set(&self->data, "");
	self->num_children = 0;
}

/* Makes self a copy of source, children copied too. */
void Xml_copy(Xml *self, Xml *source)
{
	if (self == source)
		return;
	Xml_clear(self);
	str_set(&self->name, source->name);
	str_set(&self->data, source->data);
	for (int i = 0; i < source->num_args; i++)
		Xml_setArg(self, source->arg_names[i], source->arg_values[i]);
	for (int i = 0; i < source->num_children; i++)
		Xml_copy(Xml_addChild_1(self, "", NULL), source->children[i]);
}

void *Xml_create_2(Xml *source)
{
	Xml *xml = xml_new("");
	Xml_copy(xml, source);
	return xml;
}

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

/* With indent NULL, all on one line. */
static void write_xml(FILE *file, Xml *xml, const char *indent, int depth)
{
	const char *newline = indent != NULL ? "\n" : "";
	for (int i = 0; indent != NULL && i < depth; i++)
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
		fprintf(file, "/>%s", newline);
		return;
	}
	fputc('>', file);
	write_text(file, xml->data);
	if (xml->num_children > 0)
	{
		fputs(newline, file);
		for (int i = 0; i < xml->num_children; i++)
			write_xml(file, xml->children[i], indent, depth + 1);
		for (int i = 0; indent != NULL && i < depth; i++)
			fputs(indent, file);
	}
	fprintf(file, "</%s>%s", xml->name, newline);
}

/* The element at path (child names apart by '/', from self; NULL or "" for self), NULL when there is none. */
static Xml *find_path(Xml *self, const char *path)
{
	while (self != NULL && path != NULL && *path != '\0')
	{
		size_t length = strcspn(path, "/");
		Xml *child = NULL;
		for (int i = 0; child == NULL && i < self->num_children; i++)
			if (strncmp(self->children[i]->name, path, length) == 0 && self->children[i]->name[length] == '\0')
				child = self->children[i];
		self = child;
		path += length + (path[length] == '/');
	}
	return self;
}

/* The text of the element at path: on one line, or with indent and line breaks; "" when there is none. */
static char *subtree(Xml *self, const char *path, const char *indent)
{
	Xml *xml = find_path(self, path);
	char *text = NULL;
	size_t size = 0;
	FILE *file = open_memstream(&text, &size);
	if (file == NULL)
		abort();
	if (xml != NULL)
		write_xml(file, xml, indent, 0);
	fclose(file);
	return text;
}

char *Xml_getSubTree(Xml *self, const char *path) { return subtree(self, path, NULL); }
char *Xml_getFormattedSubTree(Xml *self, const char *path, const char *indent) { return subtree(self, path, indent != NULL ? indent : "\t"); }

unsigned char Xml_save(Xml *self, const char *name, unsigned char binary, const char *indent)
{
	FILE *file = fopen(name, "wb");
	if (file == NULL)
		return 0;
	write_xml(file, self, indent != NULL ? indent : "\t", 0);
	return fclose(file) == 0;
}

/* To a stream, the text as a file holds it (the binary form is not kept apart). */
unsigned char Xml_save_1(Xml *self, Stream *stream, unsigned char binary, const char *indent)
{
	char *text = subtree(self, NULL, indent != NULL ? indent : "\t");
	size_t size = strlen(text);
	unsigned char ret = stream->ops->write(stream, text, size) == size;
	free(text);
	return ret;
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
	if (ret)
		str_set(&self->load_path, name);
	free(source);
	return ret;
}

/* The next read_size bytes of the stream. */
unsigned char Xml_load_1(Xml *self, Stream *stream, unsigned int read_size, unsigned char binary, unsigned char skip_errors)
{
	char *source = malloc((size_t)read_size + 1);
	if (source == NULL)
		abort();
	source[stream->ops->read(stream, source, read_size)] = '\0';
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
