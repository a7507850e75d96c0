using System;
using System.Collections.Generic;
using System.Threading;

namespace Common
{
    /// <summary>
    /// Runs a callback once, after a number of seconds, on a thread of its own: nothing in the game's
    /// code here ticks it. Each pending timer stays referenced until it fires.
    /// </summary>
    public class TimerManager
    {
        HashSet<Timer> pending = new HashSet<Timer>();

        /// <summary>
        /// The callback gets args as its object[], in their order.
        /// </summary>
        public void AddTimer(float seconds, Action<object[]> callback, params object[] args)
        {
            Timer timer = null;
            timer = new Timer((state) =>
            {
                lock (pending)
                {
                    pending.Remove(timer);
                }
                timer.Dispose();
                try
                {
                    callback(args);
                }
                catch (Exception e)
                {
                    Debugger.LogError(e);
                }
            });
            lock (pending)
            {
                pending.Add(timer);
            }
            timer.Change(TimeSpan.FromSeconds(seconds), Timeout.InfiniteTimeSpan);
        }
    }
}
