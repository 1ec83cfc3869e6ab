/*
 * A small stand-in for Windows' COM library (ole32.dll), used to run the
 * interop assembly under Mono on Linux. It implements only
 * CoRegisterClassObject and CoCreateInstance: class objects registered by
 * managed code are kept in a table by CLSID, and CoCreateInstance asks the
 * registered IClassFactory for the instance.
 *
 * Beside them, ConnectionPointProxy (no Windows call): Mono hands an interface
 * pointer that is the CCW of a managed object back to managed code as that
 * object itself, so a connection point served by managed code (the engine
 * stand-in's) would be no COM object to the event providers, which release it
 * with Marshal.ReleaseComObject. The proxy is a native object that forwards
 * each IConnectionPoint call to that connection point, as the native engine's
 * own connection points are native objects.
 *
 * Build: gcc -shared -fPIC -o stubs/ole32/libole32.so stubs/ole32/ole32.c
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

typedef int32_t HRESULT;
typedef uint32_t DWORD;
typedef struct { uint32_t Data1; uint16_t Data2, Data3; uint8_t Data4[8]; } GUID;
typedef const GUID *REFCLSID, *REFIID;

#define S_OK                ((HRESULT)0)
#define E_NOINTERFACE       ((HRESULT)0x80004002)
#define E_OUTOFMEMORY       ((HRESULT)0x8007000E)
#define REGDB_E_CLASSNOTREG ((HRESULT)0x80040154)

typedef struct IUnknown IUnknown;
typedef struct IUnknownVtbl {
    HRESULT (*QueryInterface)(IUnknown *self, REFIID riid, void **ppv);
    uint32_t (*AddRef)(IUnknown *self);
    uint32_t (*Release)(IUnknown *self);
} IUnknownVtbl;
struct IUnknown { const IUnknownVtbl *lpVtbl; };

typedef struct IClassFactory IClassFactory;
typedef struct IClassFactoryVtbl {
    HRESULT (*QueryInterface)(IClassFactory *self, REFIID riid, void **ppv);
    uint32_t (*AddRef)(IClassFactory *self);
    uint32_t (*Release)(IClassFactory *self);
    HRESULT (*CreateInstance)(IClassFactory *self, IUnknown *outer, REFIID riid, void **ppv);
    HRESULT (*LockServer)(IClassFactory *self, int lock);
} IClassFactoryVtbl;
struct IClassFactory { const IClassFactoryVtbl *lpVtbl; };

static const GUID IID_IClassFactory =
    { 0x00000001, 0x0000, 0x0000, { 0xC0, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x46 } };

#define MAX_CLASSES 64
static struct { GUID clsid; IClassFactory *factory; } classes[MAX_CLASSES];
static int class_count;

static int find_class(REFCLSID clsid)
{
    for (int i = 0; i < class_count; i++)
        if (memcmp(&classes[i].clsid, clsid, sizeof(GUID)) == 0)
            return i;
    return -1;
}

HRESULT CoRegisterClassObject(REFCLSID clsid, IUnknown *pUnk, DWORD ctx, DWORD flags, DWORD *cookie)
{
    IClassFactory *factory = NULL;
    HRESULT hr = pUnk->lpVtbl->QueryInterface(pUnk, &IID_IClassFactory, (void **)&factory);
    if (hr < 0)
        return hr;
    int i = find_class(clsid);
    if (i < 0) {
        if (class_count == MAX_CLASSES) {
            factory->lpVtbl->Release(factory);
            return E_OUTOFMEMORY;
        }
        i = class_count++;
        classes[i].clsid = *clsid;
    } else if (classes[i].factory) {
        classes[i].factory->lpVtbl->Release(classes[i].factory);
    }
    classes[i].factory = factory;
    if (cookie)
        *cookie = (DWORD)(i + 1);
    return S_OK;
}

HRESULT CoCreateInstance(REFCLSID clsid, IUnknown *outer, DWORD ctx, REFIID riid, void **ppv)
{
    int i = find_class(clsid);
    if (i < 0) {
        *ppv = NULL;
        return REGDB_E_CLASSNOTREG;
    }
    IClassFactory *factory = classes[i].factory;
    return factory->lpVtbl->CreateInstance(factory, outer, riid, ppv);
}

typedef struct ConnectionPoint ConnectionPoint;
typedef struct ConnectionPointVtbl {
    HRESULT (*QueryInterface)(ConnectionPoint *self, REFIID riid, void **ppv);
    uint32_t (*AddRef)(ConnectionPoint *self);
    uint32_t (*Release)(ConnectionPoint *self);
    HRESULT (*GetConnectionInterface)(ConnectionPoint *self, GUID *iid);
    HRESULT (*GetConnectionPointContainer)(ConnectionPoint *self, IUnknown **container);
    HRESULT (*Advise)(ConnectionPoint *self, IUnknown *sink, DWORD *cookie);
    HRESULT (*Unadvise)(ConnectionPoint *self, DWORD cookie);
    HRESULT (*EnumConnections)(ConnectionPoint *self, IUnknown **connections);
} ConnectionPointVtbl;
struct ConnectionPoint { const ConnectionPointVtbl *lpVtbl; };

typedef struct { const ConnectionPointVtbl *lpVtbl; uint32_t refs; ConnectionPoint *inner; } Proxy;

static const GUID IID_IUnknown =
    { 0x00000000, 0x0000, 0x0000, { 0xC0, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x46 } };
static const GUID IID_IConnectionPoint =
    { 0xB196B286, 0xBAB4, 0x101A, { 0xB6, 0x9C, 0x00, 0xAA, 0x00, 0x34, 0x1D, 0x07 } };

#define INNER(self) (((Proxy *)(self))->inner)

static uint32_t proxy_add_ref(ConnectionPoint *self)
{
    return __atomic_add_fetch(&((Proxy *)self)->refs, 1, __ATOMIC_SEQ_CST);
}

static uint32_t proxy_release(ConnectionPoint *self)
{
    uint32_t refs = __atomic_sub_fetch(&((Proxy *)self)->refs, 1, __ATOMIC_SEQ_CST);
    if (refs == 0) {
        INNER(self)->lpVtbl->Release(INNER(self));
        free(self);
    }
    return refs;
}

static HRESULT proxy_query_interface(ConnectionPoint *self, REFIID riid, void **ppv)
{
    if (memcmp(riid, &IID_IUnknown, sizeof(GUID)) != 0 && memcmp(riid, &IID_IConnectionPoint, sizeof(GUID)) != 0) {
        *ppv = NULL;
        return E_NOINTERFACE;
    }
    proxy_add_ref(self);
    *ppv = self;
    return S_OK;
}

static HRESULT proxy_get_connection_interface(ConnectionPoint *self, GUID *iid)
{
    return INNER(self)->lpVtbl->GetConnectionInterface(INNER(self), iid);
}

static HRESULT proxy_get_connection_point_container(ConnectionPoint *self, IUnknown **container)
{
    return INNER(self)->lpVtbl->GetConnectionPointContainer(INNER(self), container);
}

static HRESULT proxy_advise(ConnectionPoint *self, IUnknown *sink, DWORD *cookie)
{
    return INNER(self)->lpVtbl->Advise(INNER(self), sink, cookie);
}

static HRESULT proxy_unadvise(ConnectionPoint *self, DWORD cookie)
{
    return INNER(self)->lpVtbl->Unadvise(INNER(self), cookie);
}

static HRESULT proxy_enum_connections(ConnectionPoint *self, IUnknown **connections)
{
    return INNER(self)->lpVtbl->EnumConnections(INNER(self), connections);
}

static const ConnectionPointVtbl proxy_vtbl = {
    proxy_query_interface, proxy_add_ref, proxy_release, proxy_get_connection_interface,
    proxy_get_connection_point_container, proxy_advise, proxy_unadvise, proxy_enum_connections
};

HRESULT ConnectionPointProxy(ConnectionPoint *inner, ConnectionPoint **proxy)
{
    Proxy *made = malloc(sizeof(Proxy));
    if (!made) {
        *proxy = NULL;
        return E_OUTOFMEMORY;
    }
    inner->lpVtbl->AddRef(inner);
    made->lpVtbl = &proxy_vtbl;
    made->refs = 1;
    made->inner = inner;
    *proxy = (ConnectionPoint *)made;
    return S_OK;
}
