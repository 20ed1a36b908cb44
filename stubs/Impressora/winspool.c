/* Stand-in for the Windows print spooler (winspool.drv) that 006's Print/Direct/PrintDirect.cs calls to send a slip's
 * raw printer commands (OPOSTicketList, the cash drawer, the printer status): only the functions it calls. Each
 * document goes to the CUPS printer named (the default when none is) as a raw job, through libcups. Mono maps
 * winspool.drv to this library through the <dllmap> of QuabeLor.dll.config (006_QuabeLor/App.config);
 * build-and-test.sh builds it (gcc -shared -fPIC -o libwinspool.so stubs/Impressora/winspool.c -lcups) beside each
 * program. Mono passes the Unicode strings (printer and document names, data type) as UTF-16. */
#include <cups/cups.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

typedef struct {
    char nome[256];
    const char *formato;
    int job;
} Impressora;

typedef struct {
    const uint16_t *pDocName;
    const uint16_t *pOutputFile;
    const uint16_t *pDataType;
} DOCINFO;

/* UTF-16 (as Mono passes CharSet.Unicode) to UTF-8 */
static void utf8(const uint16_t *s, char *d, size_t n)
{
    size_t k = 0;
    for (; s && *s && k + 4 < n; s++) {
        unsigned c = *s;
        if (c < 0x80) d[k++] = c;
        else if (c < 0x800) { d[k++] = 0xC0 | c >> 6; d[k++] = 0x80 | (c & 0x3F); }
        else { d[k++] = 0xE0 | c >> 12; d[k++] = 0x80 | (c >> 6 & 0x3F); d[k++] = 0x80 | (c & 0x3F); }
    }
    d[k] = 0;
}

int GetDefaultPrinter(char *pszBuffer, int *pcchBuffer)
{
    const char *d = cupsGetDefault();
    if (!d) return 0;
    int n = (int)strlen(d) + 1;
    if (!pszBuffer || *pcchBuffer < n) { *pcchBuffer = n; return 0; }
    memcpy(pszBuffer, d, n);
    *pcchBuffer = n;
    return 1;
}

long OpenPrinter(const uint16_t *pPrinterName, void **phPrinter, int pDefault)
{
    Impressora *p = calloc(1, sizeof(Impressora));
    utf8(pPrinterName, p->nome, sizeof p->nome);
    if (!p->nome[0] && cupsGetDefault()) strncpy(p->nome, cupsGetDefault(), sizeof p->nome - 1);
    cups_dest_t *dests;
    int n = cupsGetDests(&dests), existe = cupsGetDest(p->nome, NULL, n, dests) != NULL;
    cupsFreeDests(n, dests);
    if (!existe) { free(p); *phPrinter = NULL; return 0; }
    *phPrinter = p;
    return 1;
}

long StartDocPrinter(void *hPrinter, int Level, DOCINFO *pDocInfo)
{
    Impressora *p = hPrinter;
    char titulo[256], tipo[32];
    if (!p) return 0;
    utf8(pDocInfo->pDocName, titulo, sizeof titulo);
    utf8(pDocInfo->pDataType, tipo, sizeof tipo);
    p->formato = strcmp(tipo, "RAW") == 0 ? CUPS_FORMAT_RAW : CUPS_FORMAT_AUTO;
    p->job = cupsCreateJob(CUPS_HTTP_DEFAULT, p->nome, titulo, 0, NULL);
    if (p->job <= 0) return 0;
    if (cupsStartDocument(CUPS_HTTP_DEFAULT, p->nome, p->job, titulo, p->formato, 1) != HTTP_STATUS_CONTINUE) {
        p->job = 0;
        return 0;
    }
    return p->job;
}

long StartPagePrinter(void *hPrinter)
{
    return hPrinter != NULL;
}

long WritePrinter(void *hPrinter, const void *pBuf, int cbBuf, int *pcWritten)
{
    Impressora *p = hPrinter;
    *pcWritten = 0;
    if (!p || p->job <= 0 || cupsWriteRequestData(CUPS_HTTP_DEFAULT, pBuf, cbBuf) != HTTP_STATUS_CONTINUE) return 0;
    *pcWritten = cbBuf;
    return 1;
}

long EndPagePrinter(void *hPrinter)
{
    return hPrinter != NULL;
}

long EndDocPrinter(void *hPrinter)
{
    Impressora *p = hPrinter;
    if (!p || p->job <= 0) return 0;
    ipp_status_t r = cupsFinishDocument(CUPS_HTTP_DEFAULT, p->nome);
    p->job = 0;
    return r <= IPP_STATUS_OK_EVENTS_COMPLETE;
}

long ClosePrinter(void *hPrinter)
{
    free(hPrinter);
    return 1;
}
