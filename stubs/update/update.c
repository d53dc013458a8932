/*
 * Stand-in for update.dll, the maker's native licence, activation and update library, which
 * can't be had. It exports the entry points that the program calls through its
 * [DllImport("update.dll")] declarations (011 NativeCommonMethods, 010 Step5, 003 CommonBooksManager,
 * 004 InternaBooksManager, 013 NativeMethods) with the struct layouts those declarations
 * marshal. Mono finds it as libupdate.so beside the assemblies.
 *
 * What it does: initialises and stops without work; has no connection to the update server, so
 * every request, update and registration fails with a connection error; refuses every
 * activation code, hardware validation code and licence content; knows no book revision dates;
 * keeps the program's own start dates (SetCDate/GetCDate) as plain seconds.
 *
 * Build: gcc -shared -fPIC -O2 -o Out/libupdate.so stubs/update/update.c
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* ErrorLogger.EUpdateErrKnd */
enum { UERR_KIND_UNKNOWN, UERR_KIND_OK, UERR_KIND_CURL, UERR_KIND_HTTP, UERR_KIND_PACKET,
       UERR_KIND_FILE, UERR_KIND_BZIP, UERR_KIND_ZIP, UERR_KIND_SERVICE, UERR_KIND_CRYPTO };

#define CURLE_COULDNT_CONNECT 7 /* the transport's "could not connect" code */
#define CODE_REFUSED 1
#define UR_ERROR 0xFFFF         /* RebuildReason.UR_ERROR */

typedef int (*callback_t)(int reason, int cur, int max);

typedef struct { int eKind; int iCode; } SUpdateErr;
typedef struct { long long date; } SCryptoDate;
typedef struct { int iType; const char *szIdent; } SHwVerifyData;
typedef struct { const char *szURL, *szIdent, *szInputXML; char *szOutputXML; } SUpdateXMLC;
typedef struct {
    const char *szCdKey, *szName, *szSurname, *szPhone, *szCity, *szEmail, *szPostalCode,
               *szCountry, *szSubscritionNumber, *szStreet, *szStreetNumber, *szIdent, *szGuid;
    int licences[32], items[32];
} SUpdateUserRegC;
typedef struct { const char *codeSMS; callback_t callback; const char *Guid; int BookId; } SUpdateInternaData;
typedef struct {
    const char *codeSMS; callback_t callback; const char *Guid; int DbToUpdate;
    const char *DbName, *Server, *Login, *Password;
} SUpdatePharmaData;
typedef struct {
    const char *codeSMS; callback_t callback; const char *Guid;
    const char *DbName, *Server, *Login, *Password;
} SUpdateGabinetData;

static void set_err(SUpdateErr *e, int kind, int code) { if (e) { e->eKind = kind; e->iCode = code; } }
static int no_connection(SUpdateErr *e) { set_err(e, UERR_KIND_CURL, CURLE_COULDNT_CONNECT); return 0; }
static int refused(SUpdateErr *e) { set_err(e, UERR_KIND_CRYPTO, CODE_REFUSED); return 0; }
static void no_date(SCryptoDate *d) { if (d) d->date = 0; }

unsigned char Init(SUpdateErr *err, unsigned char initSecurity) { set_err(err, UERR_KIND_OK, 0); return 1; }

/* A validation code from the server (szIdent) is verified against the hardware: refused. */
unsigned char Init2(SUpdateErr *err, unsigned char initSecurity, SHwVerifyData *hw)
{
    if (hw && hw->szIdent && *hw->szIdent) return refused(err);
    return Init(err, initSecurity);
}

unsigned char Stop(SUpdateErr *err) { set_err(err, UERR_KIND_OK, 0); return 1; }
void BreakUpdate(void) { }

/* Licence content is the maker's encoding: not decoded, outdata is left as it was. */
unsigned char GetCDataB64(const char *data, char **outdata) { return 0; }
unsigned char CheckSMSCode(const char *code, SUpdateErr *err) { return refused(err); }

unsigned char SendCommandXML(SUpdateXMLC *d, unsigned char replaceHw, SUpdateErr *err)
{
    if (d) d->szOutputXML = NULL;
    return no_connection(err);
}
unsigned char SendQueryXML(SUpdateXMLC *d, unsigned char replaceHw, SUpdateErr *err)
{
    return SendCommandXML(d, replaceHw, err);
}
unsigned char SendUserData(SUpdateUserRegC *d, SUpdateErr *err) { return no_connection(err); }

int BeginBookUpdate(SUpdateInternaData *d, SUpdateErr *err) { return no_connection(err); }
int BeginPharmaUpdate(SUpdatePharmaData *d, SUpdateErr *err) { return no_connection(err); }
int BeginGabinetUpdate(SUpdateGabinetData *d, SUpdateErr *err) { return no_connection(err); }

/* No book data is installed through this library, so there is nothing to index. */
void RebuildIndexEx(int bookid, callback_t callback) { if (callback) callback(UR_ERROR, 0, 0); }

/* Book revisions and validity: none known. */
int GetBookInitRev(int bookid, int *revdate) { if (revdate) *revdate = 0; return 0; }
int GetBookRev(int bookid, SCryptoDate *rev, SCryptoDate *valid) { no_date(rev); no_date(valid); return 0; }

/* Seconds since 1970 kept as they are; a licence's encoded date string reads as none (0). */
void SetCDate(int date, SCryptoDate *sdate) { if (sdate) sdate->date = date; }
int GetCDate(SCryptoDate *cryptodate) { return cryptodate ? (int)cryptodate->date : 0; }
int GetCDate2(const char *cryptodate) { return 0; }

/* The caller's marshaller frees the returned text, so it is allocated with malloc. */
char *GetUpdateErrorString(SUpdateErr *err)
{
    static const char *kinds[] = {
        "Nieznany błąd", "Brak błędu", "Brak połączenia z serwerem aktualizacji",
        "Błąd HTTP", "Błędna odpowiedź serwera", "Błąd zapisu pliku", "Błąd rozpakowania (bzip)",
        "Błąd rozpakowania (zip)", "Błąd usługi aktualizacji", "Kod lub licencja odrzucone" };
    int kind = err && err->eKind >= 0 && err->eKind <= UERR_KIND_CRYPTO ? err->eKind : UERR_KIND_UNKNOWN;
    char buf[128];
    snprintf(buf, sizeof buf, "%s (kod %d)", kinds[kind], err ? err->iCode : 0);
    return strdup(buf);
}
