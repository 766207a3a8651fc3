/* Stand-in for the core's sequence library (hpseq00.dll): this system has no barcode reader and no
   well-plate tray; fraction locations are checked for characters no location may hold. */
#include <stdint.h>

int SeqBarcodeReaderPresent(void)
{
    return 0;
}

int IsWellPlateTrayAvail(void *hCp)
{
    return 0;
}

/* No plate is known: 0, with no rows and columns. */
int SeqGetMaxPlateValues(int plateNumber, int16_t *maxRows, int16_t *maxColumns)
{
    *maxRows = 0;
    *maxColumns = 0;
    return 0;
}

/* Copies the location without leading and trailing blanks into the buffer of bufSize UTF-16
   characters: 0 when it is fine, 2 when it holds a character no location may hold. */
static int Normalize(const uint16_t *location, uint16_t *normalized, int bufSize)
{
    const uint16_t *start = location, *end;
    int i;
    while (*start == ' ' || *start == '\t')
        start++;
    end = start;
    while (*end)
        end++;
    while (end > start && (end[-1] == ' ' || end[-1] == '\t'))
        end--;
    for (i = 0; start + i < end; i++)
    {
        uint16_t c = start[i];
        if (c < 32 || c == '<' || c == '>' || c == '"' || c == '|' || c == '?' || c == '*')
            return 2;
        if (i >= bufSize - 1)
            return 2;
        normalized[i] = c;
    }
    normalized[i] = 0;
    return 0;
}

int CheckFractionLocation(void *hCp, const uint16_t *location, uint16_t *normalized, int bufSize)
{
    return Normalize(location, normalized, bufSize);
}

int NormalizeFractionLocation(void *hCp, const uint16_t *location, uint16_t *normalized, int bufSize)
{
    return Normalize(location, normalized, bufSize);
}
