/* Stand-in for the BoxedApp SDK's bxsdk32.dll (commercial, Windows-only): the exports that FlashControlEmbedded calls. */
#include <stdio.h>

static char context[256];
static int options[32];

void BoxedAppSDK_SetContext(const char *name)
{
	snprintf(context, sizeof context, "%s", name);
}

int BoxedAppSDK_Init(void)
{
	return 1;
}

void BoxedAppSDK_EnableOption(unsigned int option, int enable)
{
	if (option < 32)
		options[option] = enable;
}

int BoxedAppSDK_RegisterCOMLibraryInVirtualRegistry(const char *path)
{
	FILE *file = fopen(path, "rb");
	if (!file)
		return 0x80070002; /* HRESULT_FROM_WIN32(ERROR_FILE_NOT_FOUND) */
	fclose(file);
	return 0;
}
