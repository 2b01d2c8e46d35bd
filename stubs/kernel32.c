/* Stand-in for the two kernel32 functions that iniUtil calls (GetPrivateProfileString and
 * WritePrivateProfileString), which Linux has not. Built into libkernel32.so beside each assembly
 * that runs iniUtil, where Mono looks for it. Strings arrive as UTF-8. As on Windows: sections and
 * keys match without regard to case; a missing file, section or key gives the default; the value is
 * cut to fit the buffer (in bytes, at a character boundary); a write creates the file, section or
 * key as needed; a null key removes the whole section and a null value removes the key. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

typedef struct { char **lines; int count; } ini_file;

static char *trim(char *s)
{
    char *end;
    while (isspace((unsigned char)*s)) s++;
    end = s + strlen(s);
    while (end > s && isspace((unsigned char)end[-1])) *--end = '\0';
    return s;
}

static void load(const char *path, ini_file *ini)
{
    char buf[4096];
    FILE *f = fopen(path, "r");
    ini->lines = NULL;
    ini->count = 0;
    if (!f) return;
    while (fgets(buf, sizeof buf, f)) {
        buf[strcspn(buf, "\r\n")] = '\0';
        ini->lines = realloc(ini->lines, sizeof(char *) * (ini->count + 1));
        ini->lines[ini->count++] = strdup(buf);
    }
    fclose(f);
}

static int save(const char *path, ini_file *ini)
{
    int i;
    FILE *f = fopen(path, "w");
    if (!f) return 0;
    for (i = 0; i < ini->count; i++) fprintf(f, "%s\n", ini->lines[i]);
    fclose(f);
    return 1;
}

static void release(ini_file *ini)
{
    int i;
    for (i = 0; i < ini->count; i++) free(ini->lines[i]);
    free(ini->lines);
}

/* Returns 1 when the line is "[section]" and copies the name out. */
static int section_name(const char *line, char *name, size_t size)
{
    char copy[4096], *s, *close;
    strncpy(copy, line, sizeof copy - 1);
    copy[sizeof copy - 1] = '\0';
    s = trim(copy);
    if (*s != '[' || !(close = strchr(s, ']'))) return 0;
    *close = '\0';
    strncpy(name, trim(s + 1), size - 1);
    name[size - 1] = '\0';
    return 1;
}

/* Returns 1 when the line is "key=value" for this key, and points value at its value. */
static int key_matches(const char *line, const char *key, char *copy, char **value)
{
    char *eq;
    strcpy(copy, line);
    if (!(eq = strchr(copy, '='))) return 0;
    *eq = '\0';
    if (strcasecmp(trim(copy), key) != 0) return 0;
    *value = trim(eq + 1);
    return 1;
}

/* Index of the section's header line, or -1; *end gets the index of the next section's header. */
static int find_section(ini_file *ini, const char *section, int *end)
{
    char name[4096];
    int i, start = -1;
    for (i = 0; i < ini->count; i++) {
        if (!section_name(ini->lines[i], name, sizeof name)) continue;
        if (start >= 0) break;
        if (strcasecmp(name, section) == 0) start = i;
    }
    *end = i;
    return start;
}

static int find_key(ini_file *ini, int start, int end, const char *key, char **value, char *copy)
{
    int i;
    for (i = start + 1; i < end; i++)
        if (key_matches(ini->lines[i], key, copy, value)) return i;
    return -1;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *retVal, int size, const char *filePath)
{
    ini_file ini;
    char copy[4096], *value = NULL;
    const char *result = def ? def : "";
    int start, end;
    size_t len;
    load(filePath, &ini);
    start = find_section(&ini, section, &end);
    if (start >= 0 && find_key(&ini, start, end, key, &value, copy) >= 0) result = value;
    len = strlen(result);
    if (len > (size_t)(size > 0 ? size - 1 : 0)) {
        /* cut to the buffer without splitting a UTF-8 character */
        len = size > 0 ? size - 1 : 0;
        while (len > 0 && ((unsigned char)result[len] & 0xC0) == 0x80) len--;
    }
    if (size > 0) {
        memcpy(retVal, result, len);
        retVal[len] = '\0';
    }
    release(&ini);
    return (int)len;
}

long WritePrivateProfileString(const char *section, const char *key, const char *val,
                               const char *filePath)
{
    ini_file ini;
    char copy[4096], *value, line[4096];
    int start, end, at, i, removed = 0;
    load(filePath, &ini);
    start = find_section(&ini, section, &end);
    if (key == NULL) {
        if (start >= 0) {
            for (i = start; i < end; i++) free(ini.lines[i]);
            removed = end - start;
            memmove(ini.lines + start, ini.lines + end, sizeof(char *) * (ini.count - end));
            ini.count -= removed;
        }
    } else if (val == NULL) {
        if (start >= 0 && (at = find_key(&ini, start, end, key, &value, copy)) >= 0) {
            free(ini.lines[at]);
            memmove(ini.lines + at, ini.lines + at + 1, sizeof(char *) * (ini.count - at - 1));
            ini.count--;
        }
    } else {
        snprintf(line, sizeof line, "%s=%s", key, val);
        if (start < 0) {
            ini.lines = realloc(ini.lines, sizeof(char *) * (ini.count + 2));
            snprintf(copy, sizeof copy, "[%s]", section);
            ini.lines[ini.count++] = strdup(copy);
            ini.lines[ini.count++] = strdup(line);
        } else if ((at = find_key(&ini, start, end, key, &value, copy)) >= 0) {
            free(ini.lines[at]);
            ini.lines[at] = strdup(line);
        } else {
            /* after the section's last non-blank line */
            for (at = end; at > start + 1 && trim(strcpy(copy, ini.lines[at - 1]))[0] == '\0'; at--);
            ini.lines = realloc(ini.lines, sizeof(char *) * (ini.count + 1));
            memmove(ini.lines + at + 1, ini.lines + at, sizeof(char *) * (ini.count - at));
            ini.lines[at] = strdup(line);
            ini.count++;
        }
    }
    at = save(filePath, &ini);
    release(&ini);
    return at;
}
