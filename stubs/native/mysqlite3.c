/*
 * Stand-in of the app's own native SQLite build ("mysqlite3", which the app P/Invokes from
 * 003_PineConeDroid/src/DatabaseConnectionImpl.cs). Built into libmysqlite3.so by the app's
 * project and linked to the system's libsqlite3, which keeps the platform's defaults and provides
 * every other sqlite3_* symbol. Only the three extension entry points of the app's build are here.
 */
#include <regex.h>
#include <stdlib.h>
#include <sqlite3.h>

static void regexp_free(void *p)
{
    regfree((regex_t *)p);
    free(p);
}

/* X REGEXP Y calls regexp(Y, X): 1 when the text matches the POSIX extended pattern. */
static void regexp_func(sqlite3_context *ctx, int argc, sqlite3_value **argv)
{
    const char *pattern = (const char *)sqlite3_value_text(argv[0]);
    const char *text = (const char *)sqlite3_value_text(argv[1]);
    regex_t *re;

    if (pattern == NULL || text == NULL)
        return;

    re = (regex_t *)sqlite3_get_auxdata(ctx, 0);
    if (re == NULL)
    {
        re = (regex_t *)malloc(sizeof(regex_t));
        if (re == NULL)
        {
            sqlite3_result_error_nomem(ctx);
            return;
        }
        if (regcomp(re, pattern, REG_EXTENDED | REG_NOSUB) != 0)
        {
            free(re);
            sqlite3_result_error(ctx, "invalid regular expression", -1);
            return;
        }
        sqlite3_set_auxdata(ctx, 0, re, regexp_free);
        re = (regex_t *)sqlite3_get_auxdata(ctx, 0);
        if (re == NULL)
        {
            sqlite3_result_error_nomem(ctx);
            return;
        }
    }

    sqlite3_result_int(ctx, regexec(re, text, 0, NULL, 0) == 0);
}

int sqlite3_regexp_init(sqlite3 *db)
{
    return sqlite3_create_function(db, "regexp", 2, SQLITE_UTF8 | SQLITE_DETERMINISTIC, NULL,
                                   regexp_func, NULL, NULL);
}

/* No SQL of the project uses a pinyin or stroke collation, so none is registered. */
int sqlite3_pinyin_init(sqlite3 *db, int collation)
{
    (void)db;
    (void)collation;
    return SQLITE_OK;
}

/* No SQL of the project calls a function beyond SQLite's own, so none is registered. */
int sqlite3_utilities_init(sqlite3 *db)
{
    (void)db;
    return SQLITE_OK;
}
