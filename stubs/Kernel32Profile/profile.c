/* Stands in for the Win32 private-profile (INI file) functions of kernel32.dll that
   Pro.IO.Ini.IniFile calls (GetPrivateProfileString, WritePrivateProfileString), for Mono on
   Linux. Pro.dll.config maps kernel32.dll to this library. Plain "key=value" lines under
   "[section]" headers; section and key names compare case-insensitively, as on Windows. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

static char *trim(char *s)
{
  char *e;
  while (isspace((unsigned char)*s)) s++;
  e = s + strlen(s);
  while (e > s && isspace((unsigned char)e[-1])) *--e = 0;
  return s;
}

static char *read_all(const char *file)
{
  FILE *f = fopen(file, "rb");
  long n;
  char *text;
  if (!f) return NULL;
  fseek(f, 0, SEEK_END);
  n = ftell(f);
  fseek(f, 0, SEEK_SET);
  text = malloc(n + 1);
  n = (long)fread(text, 1, n, f);
  text[n] = 0;
  fclose(f);
  return text;
}

static int copy_out(const char *value, char *buf, int size)
{
  int n = (int)strlen(value);
  if (size <= 0) return 0;
  if (n > size - 1) n = size - 1;
  memcpy(buf, value, n);
  buf[n] = 0;
  return n;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *buf, int size, const char *file)
{
  char *text = read_all(file), *line, *next, *eq;
  int in_section = 0, n;
  if (text && section && key)
  {
    for (line = text; line; line = next)
    {
      next = strchr(line, '\n');
      if (next) *next++ = 0;
      line = trim(line);
      if (*line == '[')
      {
        char *end = strchr(line, ']');
        if (end) *end = 0;
        in_section = strcasecmp(trim(line + 1), section) == 0;
      }
      else if (in_section && (eq = strchr(line, '=')) != NULL)
      {
        *eq = 0;
        if (strcasecmp(trim(line), key) == 0)
        {
          n = copy_out(trim(eq + 1), buf, size);
          free(text);
          return n;
        }
      }
    }
  }
  free(text);
  return copy_out(def ? def : "", buf, size);
}

int WritePrivateProfileString(const char *section, const char *key, const char *value,
                              const char *file)
{
  char *text = read_all(file), *line, *next, *copy, *eq;
  int in_section = 0, found_section = 0, done = 0;
  FILE *f;
  if (!section) { free(text); return 0; }
  f = fopen(file, "wb");
  if (!f) { free(text); return 0; }
  for (line = text; line && *line; line = next)
  {
    next = strchr(line, '\n');
    if (next) *next++ = 0;
    copy = strdup(line);
    line = trim(copy);
    if (*line == '[')
    {
      char *end = strchr(line, ']');
      if (in_section && !done && key && value) { fprintf(f, "%s=%s\n", key, value); done = 1; }
      if (end) *end = 0;
      in_section = strcasecmp(trim(line + 1), section) == 0;
      if (in_section) found_section = 1;
      if (!(in_section && !key)) fprintf(f, "[%s]\n", trim(line + 1));
    }
    else if (in_section)
    {
      if (!key) { free(copy); continue; }
      if ((eq = strchr(line, '=')) != NULL)
      {
        char *name = strndup(line, eq - line);
        int same = strcasecmp(trim(name), key) == 0;
        free(name);
        if (same)
        {
          if (value && !done) fprintf(f, "%s=%s\n", key, value);
          done = 1;
          free(copy);
          continue;
        }
      }
      if (*line) fprintf(f, "%s\n", line);
    }
    else if (*line) fprintf(f, "%s\n", line);
    free(copy);
  }
  if (key && value && !done)
  {
    if (!found_section) fprintf(f, "[%s]\n", section);
    fprintf(f, "%s=%s\n", key, value);
  }
  fclose(f);
  free(text);
  return 1;
}
