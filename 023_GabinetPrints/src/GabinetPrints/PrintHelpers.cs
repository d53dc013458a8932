/*
 * Exposes a single static object, shared process-wide, for locking.
 */
namespace GabinetPrints {
    public static class PrintHelpers {
        public static object PrintInitLock = new object();
    }
}
