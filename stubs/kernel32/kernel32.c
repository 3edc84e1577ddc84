/*
 * Stand-in for the two Windows profile functions of KERNEL32.DLL that prizmconfigini calls,
 * GetPrivateProfileStringW and WritePrivateProfileStringW, for machines without Windows.
 * It does the INI work itself on the UTF-16 arguments: the file is read and written as UTF-8
 * text, section and key names match without regard to case, and '\' in a path stands for '/'.
 * App.config maps KERNEL32.DLL to this library with a dllmap.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

typedef uint16_t WCHAR;

/* UTF-16 to a new UTF-8 string; NULL stays NULL. */
static char *to_utf8(const WCHAR *s)
{
    size_t n = 0, o = 0;
    if (s == NULL)
        return NULL;
    while (s[n])
        n++;
    char *out = malloc(n * 3 + 1);
    for (size_t i = 0; i < n; i++) {
        uint32_t c = s[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < n) {
            c = 0x10000 + ((c - 0xD800) << 10) + (s[++i] - 0xDC00);
        }
        if (c < 0x80) {
            out[o++] = (char)c;
        } else if (c < 0x800) {
            out[o++] = (char)(0xC0 | (c >> 6));
            out[o++] = (char)(0x80 | (c & 0x3F));
        } else if (c < 0x10000) {
            out[o++] = (char)(0xE0 | (c >> 12));
            out[o++] = (char)(0x80 | ((c >> 6) & 0x3F));
            out[o++] = (char)(0x80 | (c & 0x3F));
        } else {
            out[o++] = (char)(0xF0 | (c >> 18));
            out[o++] = (char)(0x80 | ((c >> 12) & 0x3F));
            out[o++] = (char)(0x80 | ((c >> 6) & 0x3F));
            out[o++] = (char)(0x80 | (c & 0x3F));
        }
    }
    out[o] = 0;
    return out;
}

/* Copies UTF-8 text into a UTF-16 buffer of room chars; returns the chars written. */
static int from_utf8(const char *s, size_t len, WCHAR *out, int room)
{
    int o = 0;
    const unsigned char *p = (const unsigned char *)s, *end = p + len;
    while (p < end && o < room) {
        uint32_t c = *p++;
        if (c >= 0xF0 && p + 2 < end) {
            c = ((c & 0x07) << 18) | ((p[0] & 0x3F) << 12) | ((p[1] & 0x3F) << 6) | (p[2] & 0x3F);
            p += 3;
        } else if (c >= 0xE0 && p + 1 < end) {
            c = ((c & 0x0F) << 12) | ((p[0] & 0x3F) << 6) | (p[1] & 0x3F);
            p += 2;
        } else if (c >= 0xC0 && p < end) {
            c = ((c & 0x1F) << 6) | (p[0] & 0x3F);
            p += 1;
        }
        if (c >= 0x10000) {
            if (o + 1 >= room)
                break;
            c -= 0x10000;
            out[o++] = (WCHAR)(0xD800 + (c >> 10));
            out[o++] = (WCHAR)(0xDC00 + (c & 0x3FF));
        } else {
            out[o++] = (WCHAR)c;
        }
    }
    return o;
}

static char *unix_path(const WCHAR *file)
{
    char *path = to_utf8(file);
    for (char *c = path; *c; c++)
        if (*c == '\\')
            *c = '/';
    return path;
}

/* The file's lines, each without its line end; *count gets their number. */
static char **read_lines(const char *path, int *count)
{
    char **lines = NULL, buf[4096];
    *count = 0;
    FILE *f = fopen(path, "r");
    if (f == NULL)
        return NULL;
    while (fgets(buf, sizeof buf, f)) {
        buf[strcspn(buf, "\r\n")] = 0;
        lines = realloc(lines, sizeof(char *) * (*count + 1));
        lines[(*count)++] = strdup(buf);
    }
    fclose(f);
    return lines;
}

static void free_lines(char **lines, int count)
{
    for (int i = 0; i < count; i++)
        free(lines[i]);
    free(lines);
}

static const char *skip_space(const char *s)
{
    while (*s == ' ' || *s == '\t')
        s++;
    return s;
}

/* Whether a line opens the named section (NULL name: any section). */
static int is_section(const char *line, const char *name)
{
    const char *s = skip_space(line);
    if (*s != '[')
        return 0;
    const char *close = strchr(s, ']');
    if (close == NULL || name == NULL)
        return close != NULL;
    return (size_t)(close - s - 1) == strlen(name) && strncasecmp(s + 1, name, strlen(name)) == 0;
}

/* Length of a key=value line's key, trailing spaces left out; -1 if the line has no '='. */
static int key_length(const char *line)
{
    const char *eq = strchr(line, '=');
    if (eq == NULL || *skip_space(line) == ';')
        return -1;
    int n = (int)(eq - line);
    while (n > 0 && (line[n - 1] == ' ' || line[n - 1] == '\t'))
        n--;
    return n;
}

static int key_is(const char *line, const char *key)
{
    const char *s = skip_space(line);
    int n = key_length(s);
    return n >= 0 && (size_t)n == strlen(key) && strncasecmp(s, key, n) == 0;
}

int GetPrivateProfileStringW(const WCHAR *app, const WCHAR *key, const WCHAR *def,
                             WCHAR *ret, int size, const WCHAR *file)
{
    char *path = unix_path(file), *section = to_utf8(app), *name = to_utf8(key);
    int count, in = 0, o = 0, found = 0;
    char **lines = read_lines(path, &count);
    for (int i = 0; i < count && !found; i++) {
        if (is_section(lines[i], NULL)) {
            in = is_section(lines[i], section);
            continue;
        }
        if (!in || key_length(skip_space(lines[i])) < 0)
            continue;
        const char *s = skip_space(lines[i]);
        if (name == NULL) {
            /* every key of the section, each ended by a NUL */
            o += from_utf8(s, key_length(s), ret + o, size - 2 - o);
            ret[o++] = 0;
        } else if (key_is(lines[i], name)) {
            const char *v = skip_space(strchr(s, '=') + 1);
            size_t len = strlen(v);
            while (len > 0 && (v[len - 1] == ' ' || v[len - 1] == '\t'))
                len--;
            o = from_utf8(v, len, ret, size - 1);
            found = 1;
        }
    }
    if (name != NULL && !found && def != NULL) {
        char *d = to_utf8(def);
        o = from_utf8(d, strlen(d), ret, size - 1);
        free(d);
    }
    ret[o] = 0;
    if (name == NULL && o > 0)
        o--;
    free_lines(lines, count);
    free(path);
    free(section);
    free(name);
    return o;
}

int WritePrivateProfileStringW(const WCHAR *app, const WCHAR *key, const WCHAR *value,
                               const WCHAR *file)
{
    char *path = unix_path(file), *section = to_utf8(app), *name = to_utf8(key);
    char *text = to_utf8(value);
    int count, in = 0, done = 0, start = -1, end = -1;
    char **lines = read_lines(path, &count);
    FILE *f;
    for (int i = 0; i < count; i++) {
        if (is_section(lines[i], NULL)) {
            in = is_section(lines[i], section);
            if (in)
                start = end = i + 1;
            continue;
        }
        if (in && key_length(skip_space(lines[i])) >= 0)
            end = i + 1;
        if (in && key_is(lines[i], name) && !done) {
            free(lines[i]);
            lines[i] = NULL;
            if (text != NULL) {
                lines[i] = malloc(strlen(name) + strlen(text) + 2);
                sprintf(lines[i], "%s=%s", name, text);
            }
            done = 1;
        }
    }
    f = fopen(path, "w");
    for (int i = 0; f != NULL && i < count; i++) {
        if (lines[i] != NULL)
            fprintf(f, "%s\n", lines[i]);
        if (!done && text != NULL && i + 1 == end)
            fprintf(f, "%s=%s\n", name, text);
    }
    if (f != NULL && start < 0 && text != NULL)
        fprintf(f, "[%s]\n%s=%s\n", section, name, text);
    if (f != NULL)
        fclose(f);
    free_lines(lines, count);
    free(path);
    free(section);
    free(name);
    free(text);
    return f != NULL;
}
