/*
 * A small stand-in for Windows' COM library (ole32.dll), used to run the
 * interop assembly under Mono on Linux. It implements only
 * CoRegisterClassObject and CoCreateInstance: class objects registered by
 * managed code are kept in a table by CLSID, and CoCreateInstance asks the
 * registered IClassFactory for the instance.
 *
 * Build: gcc -shared -fPIC -o stubs/ole32/libole32.so stubs/ole32/ole32.c
 */
#include <stdint.h>
#include <string.h>

typedef int32_t HRESULT;
typedef uint32_t DWORD;
typedef struct { uint32_t Data1; uint16_t Data2, Data3; uint8_t Data4[8]; } GUID;
typedef const GUID *REFCLSID, *REFIID;

#define S_OK                ((HRESULT)0)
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
