using System;
using System.Threading;

namespace Maintenance
{
    /// <summary>
    /// Raises DogBarking each time the given number of seconds passes without a RefreshDog.
    /// </summary>
    public class WatchDog : IDisposable
    {
        private readonly int interval;

        private readonly Timer timer;

        public event EventHandler DogBarking;

        public WatchDog(int seconds)
        {
            interval = seconds * 1000;
            timer = new Timer(Bark, null, interval, interval);
        }

        public void RefreshDog()
        {
            timer.Change(interval, interval);
        }

        public void Dispose()
        {
            timer.Dispose();
        }

        private void Bark(object state)
        {
            DogBarking?.Invoke(this, EventArgs.Empty);
        }
    }
}
