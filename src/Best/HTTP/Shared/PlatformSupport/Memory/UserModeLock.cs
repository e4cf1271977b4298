/*
 * Provides mutual exclusion from one int flag, 0 for free and 1 for held, flipped atomically while
 * spinning rather than blocking.
 */
namespace Best.HTTP.Shared.PlatformSupport.Memory
{
    using System.Threading;

    /// <summary>
    /// Lightweight spin-lock.
    /// </summary>
    internal sealed class UserModeLock
    {
        public void Acquire()
        {
            SpinWait spinner = new SpinWait();
            // CompareExchange sets the flag to 1 only if it was 0 and returns the prior value, so
            // a nonzero result means another holder still owns it.
            while (Interlocked.CompareExchange(ref _locked, 1, 0) != 0)
            {
                spinner.SpinOnce();
            }
        }

        public bool TryAcquire()
        {
            SpinWait spinner = new SpinWait();
            while (Interlocked.CompareExchange(ref _locked, 1, 0) != 0)
            {
                // Gives up once spinning would start yielding the thread, so contention makes the
                // call fail quickly instead of waiting.
                if (spinner.NextSpinWillYield)
                {
                    return false;
                }

                spinner.SpinOnce();
            }

            return true;
        }

        public void Release() => Interlocked.Exchange(ref _locked, 0);

        private int _locked;
    }
}
