/* Stand-in for the Windows INI profile functions of kernel32 that GlobalFunc imports, built as
 * libkernel32.so for Mono's DllImport("kernel32"). Strings arrive as UTF-8. As on Windows,
 * sections and keys match without regard to letter case, the order of the file is kept, a write
 * creates a missing file (not its folder), and '\' in a path is taken as '/'. */
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

typedef struct { char **line; int count; } Ini;

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

static char *fix_path(const char *path)
{
    char *p = strdup(path), *c;
    for (c = p; *c; c++) if (*c == '\\') *c = '/';
    return p;
}

static void load(Ini *ini, const char *path)
{
    char *p = fix_path(path), *text = NULL, *s, *e;
    FILE *f = fopen(p, "rb");
    long size = 0;
    ini->line = NULL;
    ini->count = 0;
    free(p);
    if (!f) return;
    fseek(f, 0, SEEK_END);
    size = ftell(f);
    fseek(f, 0, SEEK_SET);
    text = calloc(size + 1, 1);
    size = fread(text, 1, size, f);
    fclose(f);
    for (s = text; s < text + size; s = e + 1) {
        e = strchr(s, '\n');
        if (!e) e = text + size;
        *e = 0;
        if (e > s && e[-1] == '\r') e[-1] = 0;
        ini->line = realloc(ini->line, (ini->count + 1) * sizeof(char *));
        ini->line[ini->count++] = strdup(s);
    }
    free(text);
}

static int save(Ini *ini, const char *path)
{
    char *p = fix_path(path);
    FILE *f = fopen(p, "wb");
    int i;
    free(p);
    if (!f) return 0;
    for (i = 0; i < ini->count; i++) fprintf(f, "%s\r\n", ini->line[i]);
    fclose(f);
    return 1;
}

static void release(Ini *ini)
{
    int i;
    for (i = 0; i < ini->count; i++) free(ini->line[i]);
    free(ini->line);
}

/* Copies the text of s without surrounding blanks, cut at the first stop character. */
static void trimmed(const char *s, char stop, char *out, size_t size)
{
    const char *e;
    size_t n;
    while (isspace((unsigned char)*s)) s++;
    e = stop ? strchr(s, stop) : NULL;
    if (!e) e = s + strlen(s);
    while (e > s && isspace((unsigned char)e[-1])) e--;
    n = (size_t)(e - s) < size - 1 ? (size_t)(e - s) : size - 1;
    memcpy(out, s, n);
    out[n] = 0;
}

static int is_header(const char *line, const char *section)
{
    char name[1024];
    while (isspace((unsigned char)*line)) line++;
    if (*line != '[') return 0;
    if (!section) return 1;
    trimmed(line + 1, ']', name, sizeof name);
    return strcasecmp(name, section) == 0;
}

/* Index of the section's header, or -1. */
static int find_section(Ini *ini, const char *section)
{
    int i;
    for (i = 0; i < ini->count; i++) if (is_header(ini->line[i], section)) return i;
    return -1;
}

/* Index of the line after the section's last line. */
static int section_end(Ini *ini, int header)
{
    int i;
    for (i = header + 1; i < ini->count; i++) if (is_header(ini->line[i], NULL)) break;
    return i;
}

static int is_entry(const char *line)
{
    while (isspace((unsigned char)*line)) line++;
    return *line && *line != ';' && *line != '#' && strchr(line, '=') != NULL;
}

/* Index of the key's line within the section, or -1. */
static int find_key(Ini *ini, const char *section, const char *key)
{
    char name[1024];
    int header = find_section(ini, section), end, i;
    if (header < 0) return -1;
    end = section_end(ini, header);
    for (i = header + 1; i < end; i++) {
        if (!is_entry(ini->line[i])) continue;
        trimmed(ini->line[i], '=', name, sizeof name);
        if (strcasecmp(name, key) == 0) return i;
    }
    return -1;
}

static void remove_lines(Ini *ini, int from, int to)
{
    int i;
    for (i = from; i < to; i++) free(ini->line[i]);
    memmove(ini->line + from, ini->line + to, (ini->count - to) * sizeof(char *));
    ini->count -= to - from;
}

static void insert_line(Ini *ini, int at, char *text)
{
    ini->line = realloc(ini->line, (ini->count + 1) * sizeof(char *));
    memmove(ini->line + at + 1, ini->line + at, (ini->count - at) * sizeof(char *));
    ini->line[at] = text;
    ini->count++;
}

/* The value of the key, or NULL; the caller frees it. */
static char *lookup(const char *section, const char *key, const char *path)
{
    Ini ini;
    char *value = NULL;
    int i;
    load(&ini, path);
    i = find_key(&ini, section, key);
    if (i >= 0) {
        size_t size = strlen(ini.line[i]) + 1;
        value = malloc(size);
        trimmed(strchr(ini.line[i], '=') + 1, 0, value, size);
    }
    release(&ini);
    return value;
}

long GetPrivateProfileString(const char *section, const char *key, const char *def, char *buf, int size, const char *path)
{
    char *value;
    const char *from;
    size_t n;
    if (size <= 0) return 0;
    pthread_mutex_lock(&lock);
    value = lookup(section, key, path);
    pthread_mutex_unlock(&lock);
    from = value ? value : def ? def : "";
    n = strlen(from);
    if (n > (size_t)size - 1) {
        n = size - 1;
        while (n > 0 && ((unsigned char)from[n] & 0xC0) == 0x80) n--; /* keep whole characters */
    }
    memcpy(buf, from, n);
    buf[n] = 0;
    free(value);
    return (long)n;
}

int GetPrivateProfileInt(const char *section, const char *key, int def, const char *path)
{
    char *value;
    int result = def;
    pthread_mutex_lock(&lock);
    value = lookup(section, key, path);
    pthread_mutex_unlock(&lock);
    if (value) {
        result = (int)strtol(value, NULL, 10);
        free(value);
    }
    return result;
}

long WritePrivateProfileString(const char *section, const char *key, const char *value, const char *path)
{
    Ini ini;
    int header, i, ok = 1;
    if (!section) return 1;
    pthread_mutex_lock(&lock);
    load(&ini, path);
    header = find_section(&ini, section);
    if (!key) {
        if (header >= 0) remove_lines(&ini, header, section_end(&ini, header));
    } else if (!value) {
        i = find_key(&ini, section, key);
        if (i >= 0) remove_lines(&ini, i, i + 1);
    } else {
        char *line = malloc(strlen(key) + strlen(value) + 2);
        sprintf(line, "%s=%s", key, value);
        i = find_key(&ini, section, key);
        if (i >= 0) {
            free(ini.line[i]);
            ini.line[i] = line;
        } else {
            if (header < 0) {
                char *head = malloc(strlen(section) + 3);
                sprintf(head, "[%s]", section);
                insert_line(&ini, ini.count, head);
                header = ini.count - 1;
            }
            /* after the section's last non-blank line */
            for (i = section_end(&ini, header); i > header + 1 && ini.line[i - 1][strspn(ini.line[i - 1], " \t")] == 0; i--) ;
            insert_line(&ini, i, line);
        }
    }
    ok = save(&ini, path);
    release(&ini);
    pthread_mutex_unlock(&lock);
    return ok;
}

/* GlobalFunc only calls this with a null string, which deletes the section with its header. */
int WritePrivateProfileSection(const char *section, const char *string, const char *path)
{
    if (string) return 0;
    return (int)WritePrivateProfileString(section, NULL, NULL, path);
}

/* The section's "key=value" entries as UTF-16LE, each ended by a null and the whole by a second
 * null; size is in characters. Returns the characters written, less the last null. */
int GetPrivateProfileSection(const char *section, uint16_t *buf, int size, const char *path)
{
    Ini ini;
    int header, end, i, n = 0;
    if (size < 2) return 0;
    pthread_mutex_lock(&lock);
    load(&ini, path);
    header = find_section(&ini, section);
    end = header < 0 ? header : section_end(&ini, header);
    for (i = header + 1; i < end && n < size - 2; i++) {
        const unsigned char *s = (const unsigned char *)ini.line[i];
        if (!is_entry(ini.line[i])) continue;
        while (isspace(*s)) s++;
        while (*s && n < size - 2) {
            unsigned c = *s++;
            int more = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
            if (more) c &= 0x3F >> more;
            while (more-- > 0 && (*s & 0xC0) == 0x80) c = (c << 6) | (*s++ & 0x3F);
            if (c >= 0x10000) {
                if (n + 1 >= size - 2) break;
                c -= 0x10000;
                buf[n++] = 0xD800 | (c >> 10);
                c = 0xDC00 | (c & 0x3FF);
            }
            buf[n++] = (uint16_t)c;
        }
        buf[n++] = 0;
    }
    buf[n] = 0;
    release(&ini);
    pthread_mutex_unlock(&lock);
    return n > 0 && n == size - 1 ? size - 2 : n;
}
