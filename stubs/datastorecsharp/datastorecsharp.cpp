// Stand-in for the native data store library (datastorecsharp, SWIG module of 009_MeldanixDataStore):
// the maker's library can't be had. It keeps each store in an SQLite file at the path that
// DataStoreSettings holds (a file in the current directory where the program sets none); every
// store object opens its own connection, so several handles can use one file at once. Only the
// entry points that the program's jobs reach have bodies; Mono binds an entry point at its first call.
#include "meldanixstring.h"
#include "swigexceptions.h"
#include <sqlite3.h>
#include <cstdint>
#include <string>
#include <vector>

SWIG_EXCEPTION_CALLBACKS(datastorecsharp)

// The store's errors (IdDoesntExistException, CannotAccessClosedDatabaseException, an SQLite
// failure). Like a SWIG wrapper, an entry point whose C# side checks for a pending exception hands
// one on as an ApplicationException naming the error; the others swallow it.
struct StoreError { std::string message; };

static void fail(const std::string& name, const std::string& detail) {
    throw StoreError{ name + ": " + detail };
}

template <class R, class F> static R checked(R fallback, F body) {
    try { return body(); }
    catch (const StoreError& e) {
        if (exceptionCallbacks[ApplicationException]) exceptionCallbacks[ApplicationException](e.message.c_str());
        return fallback;
    }
}

template <class R, class F> static R quiet(R fallback, F body) {
    try { return body(); } catch (const StoreError&) { return fallback; }
}

// --- DataStoreSettings: process-wide store paths.
static std::string eventPath = "EventDataStore.db", scriptletPath = "ScriptletDataStore.db",
                   profilerPath = "ProfilerDataStore.db", appStatePath = "AppStateDataStore.db";

#define PATH_SETTING(getter, setter, path) \
    EXPORT MeldanixString* CSharp_DataStoreSettings_##getter() { return meldanix_string(path); } \
    EXPORT void CSharp_DataStoreSettings_##setter(const char16_t* p) { path = utf8_of(p); }
PATH_SETTING(eventDataStoreFilePath, setEventDataStorePath, eventPath)
PATH_SETTING(scriptletDataStoreFilePath, setScriptletDataStorePath, scriptletPath)
PATH_SETTING(profilerDataStoreFilePath, setProfilerDataStorePath, profilerPath)
PATH_SETTING(appStateDataStoreFilePath, setAppStateDataStorePath, appStatePath)

// --- DataStore: one SQLite connection, open until close().
struct DataStore {
    sqlite3* db = nullptr;
    bool closed = false;
    std::string openError;

    DataStore(const std::string& path, const char* createTable) {
        if (sqlite3_open_v2(path.c_str(), &db, SQLITE_OPEN_READWRITE | SQLITE_OPEN_CREATE, nullptr) != SQLITE_OK) {
            openError = path + ": " + sqlite3_errmsg(db);
            sqlite3_close(db);
            db = nullptr;
            return;
        }
        sqlite3_busy_timeout(db, 5000);
        sqlite3_exec(db, createTable, nullptr, nullptr, nullptr);
    }
    virtual ~DataStore() { close(); }

    void close() {
        if (db) { sqlite3_close(db); db = nullptr; closed = true; }
    }

    // Runs sql with values bound as its parameters, in order; returns the first column of each row.
    std::vector<std::string> query(const char* sql, const std::vector<std::string>& values = {}) {
        if (!db) {
            if (closed) fail("CannotAccessClosedDatabaseException", "the store is closed");
            fail("SQLite", openError);
        }
        sqlite3_stmt* st = nullptr;
        if (sqlite3_prepare_v2(db, sql, -1, &st, nullptr) != SQLITE_OK) fail("SQLite", sqlite3_errmsg(db));
        for (size_t i = 0; i < values.size(); ++i)
            sqlite3_bind_text(st, int(i + 1), values[i].c_str(), -1, SQLITE_TRANSIENT);
        std::vector<std::string> rows;
        int rc;
        while ((rc = sqlite3_step(st)) == SQLITE_ROW) {
            const unsigned char* text = sqlite3_column_text(st, 0);
            rows.push_back(text ? (const char*)text : "");
        }
        sqlite3_finalize(st);
        if (rc != SQLITE_DONE) fail("SQLite", sqlite3_errmsg(db));
        return rows;
    }

    // The row at index of rows, or IdDoesntExistException.
    static std::string at(const std::vector<std::string>& rows, int index) {
        if (index < 0 || size_t(index) >= rows.size()) fail("IdDoesntExistException", "no entry at index " + std::to_string(index));
        return rows[index];
    }
};

EXPORT void CSharp_DataStore_close(DataStore* s) { s->close(); }

// --- AppStateDataStore: key -> data, in a group, with its entry time; insert replaces a key.
struct AppStateDataStore : DataStore {
    AppStateDataStore() : DataStore(appStatePath,
        "CREATE TABLE IF NOT EXISTS AppState (key TEXT PRIMARY KEY, data TEXT, grp TEXT, entryTime INTEGER)") {}

    std::string data(const std::string& key) {
        std::vector<std::string> rows = query("SELECT data FROM AppState WHERE key = ?", { key });
        if (rows.empty()) fail("IdDoesntExistException", key);
        return rows[0];
    }
};

EXPORT AppStateDataStore* CSharp_new_AppStateDataStore__SWIG_0() { return new AppStateDataStore(); }
EXPORT void CSharp_delete_AppStateDataStore(AppStateDataStore* s) { delete s; }

static const char* insertAppState =
    "INSERT OR REPLACE INTO AppState (key, data, grp, entryTime) VALUES (?, ?, ?, strftime('%s', 'now'))";

EXPORT void CSharp_AppStateDataStore_insert__SWIG_0(AppStateDataStore* s, const char16_t* key, const char16_t* data, const char16_t* group) {
    checked(0, [&] { s->query(insertAppState, { utf8_of(key), utf8_of(data), utf8_of(group) }); return 0; });
}

EXPORT void CSharp_AppStateDataStore_insert__SWIG_1(AppStateDataStore* s, const char16_t* key, const char16_t* data) {
    checked(0, [&] { s->query(insertAppState, { utf8_of(key), utf8_of(data), "" }); return 0; });
}

EXPORT MeldanixString* CSharp_AppStateDataStore_data(AppStateDataStore* s, const char16_t* key) {
    return meldanix_string(checked(std::string(), [&] { return s->data(utf8_of(key)); }));
}

EXPORT unsigned CSharp_AppStateDataStore_contains(AppStateDataStore* s, const char16_t* key) {
    return checked(0u, [&] { return unsigned(!s->query("SELECT 1 FROM AppState WHERE key = ?", { utf8_of(key) }).empty()); });
}

EXPORT void CSharp_AppStateDataStore_remove(AppStateDataStore* s, const char16_t* key) {
    checked(0, [&] { s->data(utf8_of(key)); s->query("DELETE FROM AppState WHERE key = ?", { utf8_of(key) }); return 0; });
}

EXPORT void CSharp_AppStateDataStore_close(AppStateDataStore* s) { s->close(); }
EXPORT unsigned CSharp_AppStateDataStore_isClosed(AppStateDataStore* s) { return s->closed; }

EXPORT int CSharp_AppStateDataStore_count__SWIG_0(AppStateDataStore* s, const char16_t* group) {
    return checked(0, [&] { return std::stoi(s->query("SELECT COUNT(*) FROM AppState WHERE grp = ?", { utf8_of(group) })[0]); });
}

EXPORT int CSharp_AppStateDataStore_count__SWIG_1(AppStateDataStore* s) {
    return quiet(0, [&] { return std::stoi(s->query("SELECT COUNT(*) FROM AppState")[0]); });
}

EXPORT MeldanixString* CSharp_AppStateDataStore_keyAtIndex__SWIG_0(AppStateDataStore* s, int index, const char16_t* group) {
    return meldanix_string(checked(std::string(), [&] {
        return DataStore::at(s->query("SELECT key FROM AppState WHERE grp = ? ORDER BY rowid", { utf8_of(group) }), index); }));
}

EXPORT MeldanixString* CSharp_AppStateDataStore_keyAtIndex__SWIG_1(AppStateDataStore* s, int index) {
    return meldanix_string(quiet(std::string(), [&] { return DataStore::at(s->query("SELECT key FROM AppState ORDER BY rowid"), index); }));
}

EXPORT MeldanixString* CSharp_AppStateDataStore_dataAtIndex__SWIG_0(AppStateDataStore* s, int index, const char16_t* group) {
    return meldanix_string(checked(std::string(), [&] {
        return DataStore::at(s->query("SELECT data FROM AppState WHERE grp = ? ORDER BY rowid", { utf8_of(group) }), index); }));
}

EXPORT MeldanixString* CSharp_AppStateDataStore_dataAtIndex__SWIG_1(AppStateDataStore* s, int index) {
    return meldanix_string(quiet(std::string(), [&] { return DataStore::at(s->query("SELECT data FROM AppState ORDER BY rowid"), index); }));
}

// --- ScriptletDataType: the named kinds of scriptlet data; the constants belong to the library.
struct DataStoreDataType { virtual ~DataStoreDataType() {} std::string type; };
struct ScriptletDataType : DataStoreDataType { explicit ScriptletDataType(const char* t) { type = t; } };

EXPORT DataStoreDataType* CSharp_ScriptletDataTypeUpcast(ScriptletDataType* t) { return t; }

EXPORT ScriptletDataType* CSharp_ScriptletDataType_Message() {
    static ScriptletDataType message("Message");
    return &message;
}

// --- ScriptletMetaData: one row of the scriptlet store.
struct DataStoreMetaData { virtual ~DataStoreMetaData() {} std::string data, id; };
struct ScriptletMetaData : DataStoreMetaData { std::string type; };

static const char* scriptletColumns[] = { "id", "data", "dateTime", "type" };

EXPORT DataStoreMetaData* CSharp_ScriptletMetaDataUpcast(ScriptletMetaData* m) { return m; }

EXPORT ScriptletMetaData* CSharp_new_ScriptletMetaData__SWIG_3(ScriptletDataType* type, const char16_t* data, const char16_t* id) {
    if (!type) {
        setPendingArgument(ArgumentNullException, "ScriptletDataType const & type is null", "type");
        return nullptr;
    }
    ScriptletMetaData* m = new ScriptletMetaData();
    m->type = type->type;
    m->data = utf8_of(data);
    m->id = utf8_of(id);
    return m;
}

EXPORT void CSharp_delete_ScriptletMetaData(ScriptletMetaData* m) { delete m; }

EXPORT int CSharp_ScriptletMetaData_columnCount() { return 4; }

EXPORT MeldanixString* CSharp_ScriptletMetaData_columnNameAtIndex(int index) {
    return meldanix_string(index >= 0 && index < 4 ? scriptletColumns[index] : "");
}

EXPORT MeldanixString* CSharp_ScriptletMetaData_typeColumnName() { return meldanix_string(scriptletColumns[3]); }

// --- ScriptletDataStore: rows of ScriptletMetaData by id; appendOrUpdate replaces a row.
struct ScriptletDataStore : DataStore {
    ScriptletDataStore() : DataStore(scriptletPath,
        "CREATE TABLE IF NOT EXISTS ScriptletData (id TEXT PRIMARY KEY, data TEXT, dateTime INTEGER, type TEXT)") {}

    std::string data(const std::string& id) {
        std::vector<std::string> rows = query("SELECT data FROM ScriptletData WHERE id = ?", { id });
        if (rows.empty()) fail("IdDoesntExistException", id);
        return rows[0];
    }
};

EXPORT DataStore* CSharp_ScriptletDataStoreUpcast(ScriptletDataStore* s) { return s; }
EXPORT ScriptletDataStore* CSharp_new_ScriptletDataStore__SWIG_2() { return new ScriptletDataStore(); }
EXPORT void CSharp_delete_ScriptletDataStore(ScriptletDataStore* s) { delete s; }

EXPORT void CSharp_ScriptletDataStore_appendOrUpdate(ScriptletDataStore* s, ScriptletMetaData* m) {
    if (!m) {
        setPendingArgument(ArgumentNullException, "ScriptletMetaData const & data is null", "data");
        return;
    }
    checked(0, [&] {
        s->query("INSERT OR REPLACE INTO ScriptletData (id, data, dateTime, type) VALUES (?, ?, strftime('%s', 'now'), ?)",
                 { m->id, m->data, m->type });
        return 0; });
}

EXPORT MeldanixString* CSharp_ScriptletDataStore_data(ScriptletDataStore* s, const char16_t* id) {
    return meldanix_string(checked(std::string(), [&] { return s->data(utf8_of(id)); }));
}

EXPORT unsigned CSharp_ScriptletDataStore_contains(ScriptletDataStore* s, const char16_t* id) {
    return checked(0u, [&] { return unsigned(!s->query("SELECT 1 FROM ScriptletData WHERE id = ?", { utf8_of(id) }).empty()); });
}

EXPORT void CSharp_ScriptletDataStore_remove(ScriptletDataStore* s, const char16_t* id) {
    checked(0, [&] { s->data(utf8_of(id)); s->query("DELETE FROM ScriptletData WHERE id = ?", { utf8_of(id) }); return 0; });
}
