/*
 * Stand-in for server_dll, the books engine (the native library that serves the reference books'
 * contents, search index and pages), which can't be had. It exports the entry points that the program
 * calls through its [DllImport("server_dll")] declarations (003 CommonBooksManager and NativeMethods,
 * 004 InternaBooksManager, 011 NativeCommonMethods). Mono finds it as libserver_dll.so beside the
 * assemblies.
 *
 * What it does: it is an engine with no book installed. It starts and stops; it has no chapters,
 * tables, figures, films or chapter history to list; a book search finds no book to search; an
 * index rebuild reports the error at once, since there is nothing to index; no indexing is ever
 * in progress.
 *
 * Build: gcc -shared -fPIC -O2 -o Out/libserver_dll.so stubs/server_dll/server_dll.c
 */
typedef int (*callback_t)(int reason, int cur, int max);

#define UR_ERROR 0xFFFF /* RebuildReason.UR_ERROR */

int InitServer(void) { return 1; }
int EndServer(void) { return 1; }

/* The list cursors: no item after any position. */
int GetNextChapterParentID() { return 0; }
int GetNextChapterItem() { return 0; }
int GetNextTable() { return 0; }
int GetNextPicture() { return 0; }
int GetNextMovie() { return 0; }
int GetNextChapterHistory() { return 0; }

/* No book to search, so no results either. */
int BookSearch() { return 0; }
int GetNextBookSearchResult() { return 0; }
void DeleteBookSearchResults(void) { }

void RebuildIndexEx(int bookid, callback_t callback) { if (callback) callback(UR_ERROR, 0, 0); }
void BreakIndexing(void) { }

int GetIndexingProgress(int *type, int *position, int *maxPosition)
{
    if (type) *type = 0;
    if (position) *position = 0;
    if (maxPosition) *maxPosition = 0;
    return 0;
}
