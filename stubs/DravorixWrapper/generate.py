#!/usr/bin/env python3
"""Stand-in for the native engine library: writes its plain layer. Reads the DllImport
declarations of src/ and writes a C function for every entry point that the hand-written
files (the object file given, read with nm) do not define; the hand-written code always wins.
    python3 generate.py <src dir> <hand-written object file> <output .c file>
What a generated function does, by its name alone, on the per-object state of props.c:
- X_ctor, X_create*: a new object of class X, with its type number from the factories of
  _DravorixCreateUtils.cs: X's own hand-written X_create()/X_ctor() when there is one, else the
  hand-written <family>_new(type, type_name) of its nearest C# ancestor that has one (node_new
  for every node kind), else a plain handle; each constructor argument goes to the setter of
  that name (X_set<Arg>) of the class or its nearest ancestor, or is stored under that name. X_createEmptyPtr gives null: the "empty" object C# passes
  for a null argument.
- any other X_m that a C# ancestor A of X defines by hand as A_m with the same signature: A_m.
- X_set<Name>(self, keys..., value) stores the value; X_get<Name>/X_is<Name>(self, keys...)
  and X_get<Name>(self, keys..., out T) give it back (zeros or "" when none). A static class
  (no self) keeps its values under class_owner(X). X_set<Name>(self, a, b...) whose values
  X_get<Name><A>(), X_get<Name><B>()... read back one by one stores each under <Name><A>...
- X_add<Name>(self, value) appends to a plain list under the object (prop_list_add), which
  X_getNum<Names>, X_get<Name>(self, num), X_remove<Name> and X_clear<Names> act on.
- X_add...Callback(self, keys..., func, gchandle) keeps the callback (nothing calls it) and
  returns its id; X_remove...Callback and X_clear...Callbacks drop it and free its GCHandle.
- wrapper_delete_<T>_array(array) frees an array the hand-written files handed to C# (malloc'd).
- getType (unless the class declares setType), getTypeName, getPtr, isValidPtr, isNullPtr: from
  the handle; dtor and the delete calls do nothing.
- any other call zeroes its out parameters and returns zero, false, null or "".
"""
import glob, os, re, subprocess, sys

DEFINED = {"DRAVORIX_DOUBLE", "DRAVORIX_NETCORE"}  # the build's DefineConstants


def holds(expr):
    expr = re.sub(r"[A-Za-z_][A-Za-z_0-9]*", lambda m: str(m.group(0) in DEFINED), expr)
    return eval(expr.replace("!", " not ").replace("&&", " and ").replace("||", " or "))


def active(text):
    """The text without comments and without the lines of #if branches the build leaves out."""
    out, stack = [], []
    for line in text.split("\n"):
        d = line.strip()
        on = all(s[0] for s in stack)
        if d.startswith("#if "):
            h = on and holds(d[4:])
            stack.append((h, h))
        elif d.startswith("#elif ") and stack:
            h = not stack[-1][1] and all(s[0] for s in stack[:-1]) and holds(d[6:])
            stack[-1] = (h, stack[-1][1] or h)
        elif d.startswith("#else") and stack:
            stack[-1] = (not stack[-1][1] and all(s[0] for s in stack[:-1]), True)
        elif d.startswith("#endif") and stack:
            stack.pop()
        elif on:
            out.append(line)
    text = "\n".join(out)
    text = re.sub(r'"(?:[^"\\\n]|\\.)*"', lambda m: m.group(0).replace("/", "\x01"), text)
    text = re.sub(r"/\*.*?\*/|//[^\n]*", " ", text, flags=re.S)
    return text.replace("\x01", "/")


def last(name):
    return name.split(".")[-1].replace("global::", "")


# The math types, as stub.h lays them out (the others are laid out from their C# fields).
MATH = {"vec2": 8, "vec3": 12, "vec4": 16, "dvec2": 16, "dvec3": 24, "dvec4": 32, "ivec2": 8,
        "ivec3": 12, "ivec4": 16, "quat": 16, "mat4": 64, "dmat4": 96}
MATH_EXTRA = {"mat2": ("float m[4]", 16, 4), "mat3": ("float m[12]", 48, 4), "bvec4": ("unsigned char v[4]", 4, 1)}
PRIM = {"int": "int", "Int32": "int", "uint": "unsigned int", "UInt32": "unsigned int", "short": "short",
        "Int16": "short", "ushort": "unsigned short", "UInt16": "unsigned short", "long": "long long",
        "Int64": "long long", "ulong": "unsigned long long", "UInt64": "unsigned long long",
        "byte": "unsigned char", "Byte": "unsigned char", "sbyte": "signed char", "SByte": "signed char",
        "float": "float", "Single": "float", "double": "double", "Double": "double", "char": "char",
        "bool": "int", "Boolean": "int", "IntPtr": "void *", "nint": "void *", "UIntPtr": "void *",
        "HandleRef": "void *", "string": "const char *", "String": "const char *"}
SIZE = {"int": 4, "unsigned int": 4, "short": 2, "unsigned short": 2, "long long": 8,
        "unsigned long long": 8, "unsigned char": 1, "signed char": 1, "float": 4, "double": 8,
        "char": 1, "void *": 8, "const char *": 8}


class Source:
    def __init__(self, root):
        self.files = {p: active(open(p, encoding="utf-8-sig", errors="replace").read())
                      for p in sorted(glob.glob(os.path.join(root, "**", "*.cs"), recursive=True))}
        self.enums, self.structs, self.bases, self.types = {}, {}, {}, {}
        for path, text in self.files.items():
            for m in re.finditer(r"\benum\s+(\w+)\s*(?::\s*([\w.]+))?\s*\{", text):
                self.enums.setdefault(m.group(1), PRIM.get(last(m.group(2) or "int"), "int"))
            for m in re.finditer(r"(\[[^\[\]]*StructLayout\([^\]]*\)\s*\]\s*)?(?:\b\w+\s+)*struct\s+(\w+)[^{;]*\{", text):
                same = [k for k in self.structs if k.split("@")[0] == m.group(2)]
                self.structs[m.group(2) + ("@%d" % len(same) if same else "")] = (path, m.end(), m.group(1) or "")
            for m in re.finditer(r"\bclass\s+(\w+)\s*(?::\s*([\w.]+))?", text):
                self.bases.setdefault(m.group(1), []).append((path, last(m.group(2)) if m.group(2) else None))
        self.layouts = {}
        create = next((t for p, t in self.files.items() if p.endswith("_DravorixCreateUtils.cs")), "")
        for m in re.finditer(r"case\s+(\w+)\.TYPE\.(\w+)\s*:\s*return\s+new\s+(\w+)\(", create):
            self.types[m.group(3)] = self.enum_value(m.group(1), m.group(2))

    def enum_value(self, owner, member):
        for path, _ in self.bases.get(owner, []):
            m = re.search(r"\benum\s+TYPE\b[^{]*\{([^}]*)\}", self.files[path])
            if not m:
                continue
            values, n = {}, -1
            for item in m.group(1).split(","):
                item = re.sub(r"\[[^\]]*\]", "", item).strip()
                if not item:
                    continue
                name, _, expr = item.partition("=")
                n = eval(re.sub(r"[A-Za-z_]\w*", lambda x: str(values.get(x.group(0), 0)), expr)) if expr.strip() else n + 1
                values[name.strip()] = n
            if member in values:
                return values[member]
        return 0

    def ancestors(self, cls, hint=""):
        """cls and its C# base classes, nearest first."""
        out = []
        while cls and cls not in out:
            out.append(cls)
            found = self.bases.get(cls, [])
            found = [b for b in found if hint and hint in b[0]] + found
            cls = next((b for _, b in found if b), None)
        return out

    def struct(self, name, qualifier, path):
        """The key of the struct a type names: the one declared in its qualifier's or its own file."""
        keys = [k for k in self.structs if k.split("@")[0] == name]
        files = [p for p, _ in self.bases.get(qualifier, [])] + [path]
        return next((k for f in files for k in keys if self.structs[k][0] == f), keys[0] if keys else None)

    def layout(self, name):
        """(C member declarations, size, alignment) of a struct passed through the native calls."""
        if name in MATH:
            return None, MATH[name], 8 if name.startswith("d") or name == "dmat4" else 4
        if name in MATH_EXTRA:
            return MATH_EXTRA[name]
        if name in self.layouts:
            return self.layouts[name]
        self.layouts[name] = ("char pad", 1, 1)  # until laid out (a struct holding itself)
        path, start, attr = self.structs[name]
        text, depth, i = self.files[path], 1, start
        while depth and i < len(text):
            depth += {"{": 1, "}": -1}.get(text[i], 0)
            i += 1
        decls, depth, cur = [], 0, ""
        for ch in text[start:i - 1]:  # the member declarations: blocks (methods, properties) left out
            depth += {"{": 1, "}": -1}.get(ch, 0)
            if depth == 0 and ch in ";}":
                decls.append(cur if ch == ";" and "=>" not in cur else "")
                cur = ""
            elif depth == 0 and ch != "{":
                cur += ch
        offset, align = 0, 1
        explicit = "Explicit" in attr
        for decl in decls:
            m = re.match(r"\s*((?:\[[^\]]*\]\s*)*)((?:\w+\s+)*)([\w.<>\[\]]+)\s+(\w+)\s*$", decl)
            if not m or re.search(r"\b(static|const|class|struct|enum|delegate|event|using|return)\b", m.group(2)) \
                    or not re.search(r"\b(public|private|internal|protected)\b", m.group(2) or "public"):
                continue
            fattr, ftype = m.group(1), last(m.group(3))
            count = int(re.search(r"SizeConst\s*=\s*(\d+)", fattr).group(1)) if "SizeConst" in fattr else 1
            ftype = ftype.rstrip("[]")
            if ftype in MATH or ftype in MATH_EXTRA or self.struct(ftype, "", path):
                ftype = ftype if ftype in MATH or ftype in MATH_EXTRA else self.struct(ftype, "", path)
                _, size, falign = self.layout(ftype)
            else:
                c = self.enums.get(ftype) or PRIM.get(ftype, "void *")
                size = falign = SIZE[c] if ftype not in ("bool", "Boolean") else 4
            if explicit:
                off = re.search(r"FieldOffset\(\s*(\d+)", fattr)
                offset = max(offset, (int(off.group(1)) if off else 0) + size * count)
            else:
                offset = (offset + falign - 1) // falign * falign + size * count
            align = max(align, falign)
        size = re.search(r"\bSize\s*=\s*(\d+)", attr)
        size = max(int(size.group(1)) if size else 0, (offset + align - 1) // align * align, 1)
        unit = {8: "double" if explicit else "long long", 4: "int", 2: "short", 1: "char"}[align]
        self.layouts[name] = ("%s v[%d]" % (unit, (size + align - 1) // align), size, align)
        return self.layouts[name]


class Param:
    """A parameter or return value: its C type, and how the plain layer treats it."""

    def __init__(self, src, path, file_aliases, attrs, text, name):
        mods = re.findall(r"\b(in|out|ref|params|this)\s+", text)
        ctype = re.sub(r"\b(in|out|ref|params|this)\s+", "", text).strip()
        ctype = file_aliases.get(ctype, ctype)
        self.name, self.by_ref = name, "out" if "out" in mods else "in" if mods else ""
        self.array = ctype.endswith("]")
        t = last(ctype.rstrip("[]").strip())
        self.cs, self.struct, self.size = t, None, 8
        if self.array:
            self.kind = "ptr"
        elif "UTF8Marshaler" in attrs or (t in ("string", "String") and "CustomMarshaler" not in attrs):
            self.kind = "string"
        elif "CustomMarshaler" in attrs:
            self.kind = "ptr"
        elif t in ("bool", "Boolean"):
            self.kind, self.c = "scalar", "unsigned char" if re.search(r"UnmanagedType\.[UI]1", attrs) else "int"
        elif t in src.enums or t in PRIM:
            self.kind, self.c = "scalar", src.enums.get(t) or PRIM[t]
            if self.c == "void *" or (t == "char"):
                self.kind = "ptr" if self.c == "void *" else "scalar"
        elif t in MATH or t in MATH_EXTRA or src.struct(t, (ctype.split(".") + [""])[-2], path):
            self.kind, self.struct = "struct", t if t in MATH or t in MATH_EXTRA else src.struct(t, (ctype.split(".") + [""])[-2], path)
            self.c = "cs_" + self.struct.replace("@", "_")
            t = self.struct
            self.size = src.layout(t)[1]
        else:
            self.kind = "ptr"
        if self.kind == "ptr":
            self.c = "void *"
        elif self.kind == "string":
            self.c = "const char *"
        if self.kind == "scalar":
            self.size = SIZE[self.c]

    def decl(self, ret=False):
        if self.by_ref:
            return "void *" if self.kind in ("string", "ptr") and self.by_ref else (self.c.replace("const ", "") + " *")
        return "char *" if ret and self.kind == "string" else self.c


def parse(src):
    """entry point -> (return Param, [Param]), first declaration wins."""
    decls = {}
    for path, text in src.files.items():
        aliases = dict((a, b.strip()) for a, b in re.findall(r"\busing\s+(\w+)\s*=\s*([\w.]+)\s*;", text))
        for m in re.finditer(r"[\[,]\s*(?:[\w.]+\.)?DllImport\s*\(", text):
            end = text.find(";", m.end())
            decl = text[m.end():end]
            args = decl[:decl.find(")]")] if ")]" in decl else ""
            d = re.search(r"\bextern\b(.*?)\b(\w+)\s*\((.*)\)\s*$", decl, re.S)
            if not d:
                continue
            e = re.search(r'EntryPoint\s*=\s*"([^"]+)"', args)
            ep = e.group(1) if e else d.group(2)
            if ep in decls:
                continue
            head = decl[:d.start()]
            ret_attr = " ".join(re.findall(r"\[\s*return\s*:[^\]]*\]", head))
            rtext = re.sub(r"\b(static|internal|public|private|protected|unsafe|new)\b", "", d.group(1)).strip()
            ret = None if rtext == "void" else Param(src, path, aliases, ret_attr, rtext, "ret")
            params = []
            for p in split_params(d.group(3).replace("@", "")):
                pm = re.match(r"\s*((?:\[[^\]]*(?:\[[^\]]*\][^\]]*)*\]\s*)*)(.*?)\s*(\w+)\s*(=.*)?$", p, re.S)
                if pm:
                    params.append(Param(src, path, aliases, pm.group(1), pm.group(2), pm.group(3)))
            decls[ep] = (ret, params)
    return decls


def split_params(text):
    out, depth, cur = [], 0, ""
    for ch in text:
        depth += {"(": 1, "[": 1, "<": 1, ")": -1, "]": -1, ">": -1}.get(ch, 0)
        if ch == "," and depth == 0:
            out.append(cur)
            cur = ""
        else:
            cur += ch
    return [p for p in out + [cur] if p.strip()]


def split_name(ep):
    """Entry point -> (class prefix, method), the method being the first part in lower case."""
    parts = ep.split("_")
    for i, part in enumerate(parts):
        if i and part[:1].islower():
            return "_".join(parts[:i]), part
    return "", ep


def signature(ret, params):
    return (ret.decl(True) if ret else "void", tuple(p.decl() for p in params))


def has_self(params):
    return bool(params) and params[0].kind == "ptr" and not params[0].by_ref and \
        (params[0].cs == "HandleRef" or params[0].name == "self")


def key_code(name, keys):
    """C statements building the key string k from the name and the key arguments."""
    if not keys:
        return "\tconst char *k = \"%s\";\n" % name
    fmt, args = name, []
    for p in keys:
        if p.kind == "string":
            fmt, v = fmt + "/%s", "%s ? %s : \"\"" % (p.v, p.v)
        elif p.kind == "scalar" and not p.by_ref:
            fmt, v = (fmt + "/%.17g", "(double)" + p.v) if p.c in ("float", "double") else (fmt + "/%lld", "(long long)" + p.v)
        elif p.kind == "struct" or p.by_ref:
            fmt, v = fmt + "/%s", "hex(h%d, %s, %d)" % (keys.index(p), ("&" if not p.by_ref else "") + p.v, p.size)
        else:
            fmt, v = fmt + "/%p", p.v
        args.append(v)
    hexes = "".join("\tchar h%d[%d];\n" % (i, p.size * 2 + 1) for i, p in enumerate(keys) if p.kind == "struct" or p.by_ref)
    return hexes + "\tchar k[512];\n\tsnprintf(k, sizeof(k), \"%s\", %s);\n" % (fmt, ", ".join(args))


def store(owner, key, p):
    if p.kind == "string":
        return "\tprop_set_string(%s, %s, %s);\n" % (owner, key, p.v)
    if p.by_ref:
        return "\tif (%s) prop_set(%s, %s, %s, %d);\n" % (p.v, owner, key, p.v, p.size)
    return "\tprop_set(%s, %s, &%s, sizeof(%s));\n" % (owner, key, p.v, p.v)


def generate(src, decls, defined):
    out = ["/* Stand-in for the native engine library: the plain layer, written at build time by\n"
           " * generate.py from the DllImport declarations of src/ for every entry point that no\n"
           " * hand-written file defines. Not tracked: edit generate.py or a hand-written file. */\n",
           "#include <stdio.h>\n#include <stdlib.h>\n#include <string.h>\n#include \"stub.h\"\n\n"]
    for name, (members, size, align) in sorted(MATH_EXTRA.items()):
        out.append("typedef struct { %s; } %s;\n" % (members, name))
    structs = sorted({p.struct for ret, params in decls.values() for p in ([ret] if ret else []) + params if p.struct})
    for s in structs:
        members = src.layout(s)[0]
        out.append("typedef %s cs_%s;\n" % (s, s) if members is None else
                   "typedef struct { %s; } cs_%s;\n" % (members, s.replace("@", "_")))
    out.append("\nstatic const char *hex(char *buf, const void *data, int size)\n{\n"
               "\tfor (int i = 0; i < size; i++)\n\t\tsprintf(buf + i * 2, \"%02x\", ((const unsigned char *)data)[i]);\n"
               "\tbuf[size * 2] = 0;\n\treturn buf;\n}\n\n")
    protos = {}

    def proto(ep):
        ret, params = decls[ep]
        rtype, ptypes = signature(ret, params)
        return "%s %s(%s)" % (rtype, ep, ", ".join("%s%s" % (t if t.endswith("*") else t + " ", "a%d" % i)
                                                   for i, t in enumerate(ptypes)) or "void")

    def call(ep, args):
        if ep not in protos:
            protos[ep] = proto(ep)
            out.append("%s;\n" % protos[ep])
        return "%s(%s)" % (ep, ", ".join(args))

    adds = set()  # (class, Name) of the X_add<Name>(self, value) calls: a plain list each
    for ep, (ret, params) in decls.items():
        cls, method = split_name(ep)
        rest = params[1:] if has_self(params) else params
        if re.match(r"add[A-Z]", method) and len(rest) == 1 and not rest[0].array and rest[0].by_ref != "out":
            adds.add((cls, method[3:]))

    setters = {}  # lower-cased X_set<Name> -> the entry points of that name, for constructor arguments
    for ep in decls:
        if re.match(r"set[A-Z]", split_name(ep)[1]):
            setters.setdefault(ep.lower(), []).append(ep)

    def listed(cls, plural):
        """The item name of the list that plural (Surfaces, Children, Vertices...) counts, if any."""
        for name in (plural, plural[:-1], plural[:-2], plural[:-3] + "y", plural[:-4] + "ex", plural[:-3]):
            if (cls, name) in adds:
                return name
        return None

    for ep in sorted(decls):
        if ep in defined:
            continue
        ret, params = decls[ep]
        for i, p in enumerate(params):
            p.v = "a%d" % i
        cls, method = split_name(ep)
        simple = cls.split("_")[-1]
        chain = src.ancestors(simple, cls.split("_")[0] if "_" in cls else "") if simple else []
        names = [p.v for p in params]
        rtype, ptypes = signature(ret, params)
        body = "".join("\tif (%s) memset(%s, 0, %d);\n" % (p.v, p.v, p.size) for p in params
                       if p.by_ref == "out" and p.kind != "string" and not p.array)
        result = None
        self_ = has_self(params)
        owner = "a0" if self_ else "class_owner(\"%s\")" % simple
        rest = params[1:] if self_ else params
        outs = [p for p in rest if p.by_ref == "out" and not p.array and p.kind != "string"]
        pair = re.match(r"(set|get|is)([A-Z0-9]\w*)$", method)
        pair = [m + pair.group(2) for m in ("set", "get", "is")] if pair else []
        forward = next((o for a, o in (("%s_" % a, "%s_%s" % (a, ep[len(cls) + 1:])) for a in chain[1:])
                        if o in defined and o in decls and signature(*decls[o]) == (rtype, ptypes)
                        # a getter and its setter go to the same ancestor, or both stay here
                        and all(a + m in defined for m in pair if "%s_%s" % (cls, m) in decls)), None)
        if forward:  # a hand-written ancestor's function of the same signature
            body, result = ("", call(forward, names)) if ret else ("\t%s;\n" % call(forward, names), None)
        elif (method == "ctor" or method.startswith("create") and method != "createEmptyPtr") and ret is not None and ret.kind == "ptr" \
                and not (params and params[0].name == "self"):
            body += "\tvoid *self = %s;\n" % make(src, cls, simple, chain, decls, defined, call, out, protos)
            for p in params:
                if p.kind == "ptr" and p.cs != "IntPtr" or p.array or p.by_ref == "out":
                    continue
                name = "".join(w[:1].upper() + w[1:] for w in p.name.split("_"))
                setter = next((c for a in chain for c in setters.get((cls if a == simple else a).lower() + "_set" + name.lower(), [])
                               if has_self(decls[c][1]) and len(decls[c][1]) == 2 and decls[c][1][1].decl() == p.decl()), None)
                body += "\t%s;\n" % call(setter, ["self", p.v]) if setter else store("self", "\"%s\"" % name, p)
            result = "self"
        elif re.match(r"wrapper_delete_\w+_array$", ep) and len(params) == 1 and params[0].kind == "ptr":
            body += "\tfree(a0);\n"
        elif method == "getType" and params and params[0].kind == "ptr" and ret and ret.kind == "scalar" \
                and "%s_setType" % cls not in decls:
            result = "handle_type(a0)"
        elif method == "getTypeName" and params and params[0].kind == "ptr" and ret and ret.kind == "string":
            result = "str_dup(a0 ? ((Handle *)a0)->type_name : \"\")"
        elif method == "getPtr" and self_ and ret and ret.kind == "ptr":
            result = "a0"
        elif method in ("isValidPtr", "isNullPtr") and self_ and ret:
            result = "a0 %s NULL" % ("!=" if method == "isValidPtr" else "==")
        elif re.match(r"(add|remove|clear)\w*Callbacks?\d*$", method) and (
                rest[-2:] and all(p.kind == "ptr" for p in rest[-2:]) if method.startswith("add") else
                rest[-1:] and rest[-1].kind == "ptr" if method.startswith("remove") else True):
            keys = rest[:-2] if method.startswith("add") else rest[:-1] if method.startswith("remove") else rest
            body += key_code(re.sub(r"^(add|remove|clear)|s?\d*$", "", method), keys)
            body += "\tListener *list;\n\tprop_get(%s, k, &list, sizeof(list));\n" % owner
            if method.startswith("add"):
                body += "\tvoid *id = listener_add(&list, %s, %s);\n" % (rest[-2].v, rest[-1].v)
            elif method.startswith("remove"):
                body += "\tunsigned char removed = listener_remove(&list, %s);\n" % rest[-1].v
            else:
                body += "\twhile (list != NULL)\n\t\tlistener_remove(&list, list);\n"
            body += "\tprop_set(%s, k, &list, sizeof(list));\n" % owner
            result = "id" if method.startswith("add") and ret else "removed" if method.startswith("remove") and ret else None
        elif re.match(r"add[A-Z]", method) and (cls, method[3:]) in adds and len(rest) == 1:
            v = rest[0]
            data = (v.v, "strlen(%s ? %s : \"\") + 1" % (v.v, v.v)) if v.kind == "string" else \
                (v.v, v.size) if v.by_ref else ("&" + v.v, "sizeof(%s)" % v.v)
            if v.kind == "string":
                body += "\tif (!%s) %s = \"\";\n" % (v.v, v.v)
            result = "prop_list_add(%s, \"%s\", %s, %s)" % (owner, method[3:], data[0], data[1])
            if ret is None or ret.kind != "scalar":
                body, result = body + "\t%s;\n" % result, None
        elif re.match(r"remove[A-Z]", method) and (cls, method[6:]) in adds and len(rest) == 1 and not rest[0].by_ref:
            v = rest[0]
            by_num = v.kind == "scalar" and v.name in ("num", "index", "i", "n", "id") and v.c == "int"
            data = "NULL, 0" if by_num else "%s, strlen(%s ? %s : \"\") + 1" % (v.v, v.v, v.v) if v.kind == "string" \
                else "&%s, sizeof(%s)" % (v.v, v.v)
            result = "prop_list_remove(%s, \"%s\", %s, %s)" % (owner, method[6:], v.v if by_num else "-1", data)
            if ret is None or ret.kind != "scalar":
                body, result = body + "\t%s;\n" % result, None
        elif re.match(r"clear[A-Z]", method) and not rest and listed(cls, method[5:]):
            body += "\tprop_list_clear(%s, \"%s\");\n" % (owner, listed(cls, method[5:]))
        elif re.match(r"set[A-Z0-9]", method) and rest and not rest[-1].array and rest[-1].by_ref != "out":
            # the keys are the parameters the getter has too, in its order; the value is the other one
            getter = next((decls[g] for g in ("%s_get%s" % (cls, method[3:]), "%s_is%s" % (cls, method[3:])) if g in decls), None)
            known = [p.name for p in (getter[1][1:] if getter and has_self(getter[1]) else getter[1] if getter else [])
                     if p.by_ref != "out"]
            keys = sorted((p for p in rest if p.name in known), key=lambda p: known.index(p.name))
            value = [p for p in rest if p not in keys]
            keys, value = (keys, value[0]) if len(value) == 1 else (rest[:-1], rest[-1])
            # values read back one by one (setSpace(x, y): getSpaceX, getSpaceY): each under <Name><Param>
            each = {method[3:] + "".join(w[:1].upper() + w[1:] for w in p.name.split("_")): p for p in rest}
            body += "".join(store(owner, "\"%s\"" % k, p) for k, p in each.items()) if len(rest) > 1 and \
                all("%s_get%s" % (cls, k) in decls for k in each) else key_code(method[3:], keys) + store(owner, "k", value)
        elif re.match(r"(get|is)[A-Z0-9]", method):
            name = method[3:] if method.startswith("get") else method[2:]
            if name.startswith("Num") and not rest and listed(cls, name[3:]):
                name = "Num" + listed(cls, name[3:])
            if ret is not None and not outs:
                body += key_code(name, rest)
                if ret.kind == "string":
                    result = "prop_get_string(%s, k)" % owner
                else:
                    body += "\t%s value;\n\tprop_get(%s, k, &value, sizeof(value));\n" % (rtype, owner)
                    result = "value"
            elif ret is None and outs and outs[-1] is rest[-1]:
                body += key_code(name, rest[:-1])
                body += "\tif (%s) prop_get(%s, k, %s, %d);\n" % (outs[-1].v, owner, outs[-1].v, outs[-1].size)
        if result is None and ret is not None:
            result = "str_dup(\"\")" if ret.kind == "string" else "(%s){0}" % rtype if ret.kind == "struct" else "0"
        unused = "".join("\t(void)%s;\n" % n for n in names)
        out.append("%s\n{\n%s%s%s}\n\n" % (proto(ep), unused, body, "\treturn %s;\n" % result if ret is not None else ""))
    return "".join(out)


def make(src, cls, simple, chain, decls, defined, call, out, protos):
    """The C expression that makes a new object of class cls."""
    type_no = src.types.get(simple, 0)
    for m in ("create", "ctor"):
        maker = "%s_%s" % (cls, m)
        if maker in defined and maker in decls and not decls[maker][1]:
            return call(maker, [])
    family = next((a.lower() + "_new" for a in chain if a.lower() + "_new" in defined), None)
    if family is None:
        return "handle_new(sizeof(Handle), %d, \"%s\")" % (type_no, simple)
    if family not in protos:
        protos[family] = 1
        out.append("void *%s(int type, const char *type_name);\n" % family)
    return "%s(%d, \"%s\")" % (family, type_no, simple)


def main():
    root, obj, target = sys.argv[1:4]
    nm = subprocess.run(["nm", "--defined-only", "-g", obj], capture_output=True, text=True, check=True)
    defined = {line.split()[-1] for line in nm.stdout.splitlines() if line.strip()}
    src = Source(root)
    text = generate(src, parse(src), defined)
    if not os.path.exists(target) or open(target).read() != text:
        with open(target, "w") as f:
            f.write(text)


main()
