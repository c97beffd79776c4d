/*
 * Stand-in for the class activation of Windows' ole32 (COM is not there under Mono): CoCreateInstance hands
 * the request to the creator that the drive database manager stand-in registers with SetClassFactory, and
 * answers "class not registered" while none is registered. Built as libole32.so, which Mono loads for ole32.
 */
typedef int (*create_fn)(const void *clsid, void **ppv);

static create_fn factory;

void SetClassFactory(create_fn create)
{
    factory = create;
}

int CoCreateInstance(const void *clsid, void *outer, unsigned ctx, const void *iid, void **ppv)
{
    (void)outer; (void)ctx; (void)iid;
    if (!factory)
        return (int)0x80040154; /* REGDB_E_CLASSNOTREG */
    return factory(clsid, ppv);
}
