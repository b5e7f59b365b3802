/* Stand-in for KERNEL32.DLL's GetPrivateProfileInt (Windows), which is not available here.
   Reads "key=value" of [section] from the INI file named by a Windows path, whose backslashes
   are read as '/'. A missing file, section or key gives the default. */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

static char *trim(char *text)
{
	char *end;
	while (isspace((unsigned char)*text))
		text++;
	end = text + strlen(text);
	while (end > text && isspace((unsigned char)end[-1]))
		*--end = '\0';
	return text;
}

unsigned int GetPrivateProfileInt(const char *section, const char *key, int def, const char *file)
{
	char path[4096], buffer[1024];
	unsigned int result = (unsigned int)def;
	int inSection = 0;
	char *p;
	FILE *f;

	snprintf(path, sizeof path, "%s", file);
	for (p = path; *p; p++)
		if (*p == '\\')
			*p = '/';
	f = fopen(path, "r");
	if (!f)
		return result;
	while (fgets(buffer, sizeof buffer, f)) {
		char *line = trim(buffer), *mark;
		if (*line == '[') {
			if ((mark = strchr(line, ']')))
				*mark = '\0';
			inSection = strcasecmp(line + 1, section) == 0;
		} else if (inSection && (mark = strchr(line, '='))) {
			*mark = '\0';
			if (strcasecmp(trim(line), key) == 0) {
				result = (unsigned int)strtol(mark + 1, NULL, 10);
				break;
			}
		}
	}
	fclose(f);
	return result;
}
