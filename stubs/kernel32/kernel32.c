/* Stand-in for the two kernel32 profile functions that PostMsgAPI declares, built into
 * libkernel32.so for Mono. It reads and writes plain ini files as Windows does: section and key
 * are matched without regard to case and values are trimmed. Windows paths are accepted, with
 * '\' taken as a folder separator. */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

static char *unix_path(const char *path)
{
    char *copy = strdup(path), *p;
    for (p = copy; *p; p++)
        if (*p == '\\')
            *p = '/';
    return copy;
}

/* Trims the line in place and returns its start. */
static char *trim(char *s)
{
    char *end = s + strlen(s);
    while (isspace((unsigned char)*s))
        s++;
    while (end > s && isspace((unsigned char)end[-1]))
        *--end = '\0';
    return s;
}

/* Returns the section name when the trimmed line is a section header, else NULL. */
static char *section_of(char *line)
{
    size_t n = strlen(line);
    if (n < 2 || line[0] != '[' || line[n - 1] != ']')
        return NULL;
    line[n - 1] = '\0';
    return trim(line + 1);
}

/* Returns the value when the trimmed line sets the key, else NULL. */
static char *value_of(char *line, const char *key)
{
    char *eq = strchr(line, '=');
    if (eq == NULL)
        return NULL;
    *eq = '\0';
    return strcasecmp(trim(line), key) == 0 ? trim(eq + 1) : NULL;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *retVal, int size, const char *filePath)
{
    char *path = unix_path(filePath), buf[4096], *name, *value;
    const char *found = def ? def : "";
    int in_section = 0, n;
    FILE *f = fopen(path, "r");
    free(path);
    if (size <= 0)
        return 0;
    while (f != NULL && fgets(buf, sizeof buf, f) != NULL) {
        char *line = trim(buf);
        if ((name = section_of(line)) != NULL)
            in_section = strcasecmp(name, section) == 0;
        else if (in_section && (value = value_of(line, key)) != NULL) {
            found = value;
            break;
        }
    }
    n = (int)strlen(found);
    if (n > size - 1)
        n = size - 1;
    memmove(retVal, found, n);
    retVal[n] = '\0';
    if (f != NULL)
        fclose(f);
    return n;
}

long WritePrivateProfileString(const char *section, const char *key, const char *val,
                               const char *filePath)
{
    char *path = unix_path(filePath), buf[4096], *name;
    char *text = NULL, *entry;
    size_t len = 0, at = (size_t)-1, skip = 0;
    int in_section = 0, done = 0;
    FILE *f = fopen(path, "r"), *out;
    size_t entry_len = strlen(section) + strlen(key) + strlen(val) + 8;
    entry = malloc(entry_len);
    /* Read the file, noting where the new line goes: over the key's line, or after the last
     * line of the section. */
    while (f != NULL && fgets(buf, sizeof buf - 1, f) != NULL) {
        size_t n = strlen(buf);
        char copy[sizeof buf], *line;
        if (n == 0 || buf[n - 1] != '\n')
            strcpy(buf + n++, "\n");
        text = realloc(text, len + n + 1);
        memcpy(text + len, buf, n + 1);
        strcpy(copy, buf);
        line = trim(copy);
        if (!done) {
            if ((name = section_of(line)) != NULL) {
                if ((in_section = strcasecmp(name, section) == 0))
                    at = len + n;
            } else if (in_section && value_of(line, key) != NULL) {
                at = len;
                skip = n;
                done = 1;
            } else if (in_section && *line != '\0')
                at = len + n;
        }
        len += n;
    }
    if (f != NULL)
        fclose(f);
    if (at == (size_t)-1) {
        at = len;
        snprintf(entry, entry_len, "[%s]\n%s=%s\n", section, key, val);
    } else
        snprintf(entry, entry_len, "%s=%s\n", key, val);
    out = fopen(path, "w");
    free(path);
    if (out == NULL) {
        free(text);
        free(entry);
        return 0;
    }
    fwrite(text, 1, at, out);
    fputs(entry, out);
    if (len > at + skip)
        fwrite(text + at + skip, 1, len - at - skip, out);
    fclose(out);
    free(text);
    free(entry);
    return 1;
}
