/*
 * Keeps one repeating countdown timer per farm id. When a timer fires, the handler builds a
 * CloudSynchronizer from the shared ViewModelBag settings and starts a real-time sync for that
 * farm. Registering a farm again replaces its timer only when the interval differs, and stopping a
 * farm stops the timer, detaches the handler and drops the entry. The single Instance owns the
 * dictionary, so every caller shares the same set of timers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Talbebex.PclTimer;

namespace Mitevex.Sync
{
    public class RealTimeDataSynchronizer
    {
        private static RealTimeDataSynchronizer _instance;

        /// <summary>
        /// Created on first read and reused on every later read.
        /// </summary>
        public static RealTimeDataSynchronizer Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new RealTimeDataSynchronizer();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Maps a farm id to its running timer. A key is present only while that farm has a
        /// registered timer, and IsBackgroundSyncRunningForFarm relies on this.
        /// </summary>
        Dictionary<Int32, CountDownTimer> farmTimerDictionaries;

        private RealTimeDataSynchronizer()
        {
            farmTimerDictionaries = new Dictionary<Int32, CountDownTimer>();
        }

        public void StartBackgroundSyncForFarm(Int32 farmId, Double intervalInSeconds)
        {
            FarmSyncEventArgs args = new FarmSyncEventArgs(farmId);
            if (farmTimerDictionaries.ContainsKey(farmId))
            {
                CountDownTimer timer = null;
                farmTimerDictionaries.TryGetValue(farmId, out timer);

                // If the same interval is already running, the timer is left alone. Calling again
                // with 30 seconds while a 30-second timer runs does not restart its countdown.
                if (timer != null && timer.CountDownInterval == TimeSpan.FromSeconds(intervalInSeconds))
                {
                    return;
                }

                // A different interval replaces the old timer, which is removed first. Without
                // that removal, the Dictionary.Add call below would throw for the duplicate key.
                StopBackgroundSyncForFarm(farmId);
            }

            // An interval of 0 only tears down any existing timer, so starting with 0 acts as a
            // stop.
            if (intervalInSeconds != 0)
            {
                CountDownTimer refreshTimer = new CountDownTimer(TimeSpan.FromSeconds(intervalInSeconds));
                refreshTimer.TimeElapsed += Timer_TimeElapsed;
                // The handler gets the farm id by casting its EventArgs to FarmSyncEventArgs, so
                // this argument must be set.
                refreshTimer.TimeElapsedArgument = args;
                refreshTimer.Repeat = true;
                farmTimerDictionaries.Add(farmId, refreshTimer);
                refreshTimer.Start();

                refreshTimer = null;
                args = null;
            }
        }

        public void StopBackgroundSyncForFarm(Int32 farmId)
        {
            if (farmTimerDictionaries.ContainsKey(farmId))
            {
                CountDownTimer timer = null;
                farmTimerDictionaries.TryGetValue(farmId, out timer);

                if (timer != null)
                {
                    timer.Stop();
                    timer.Reset();
                    // Detaching the handler before dropping the timer means a later elapsed event
                    // from this timer no longer reaches Timer_TimeElapsed.
                    timer.TimeElapsed -= Timer_TimeElapsed;
                    timer.TimeElapsedArgument = null;
                    timer = null;
                }

                farmTimerDictionaries.Remove(farmId);
            }
        }

        public void StopAllSync()
        {
            // The keys are copied to a list first because StopBackgroundSyncForFarm removes
            // entries. Removing them while enumerating the live key collection would throw.
            foreach (var item in (farmTimerDictionaries.Keys).ToList<Int32>())
            {
                StopBackgroundSyncForFarm(item);
            }
        }
        
        public Boolean IsBackgroundSyncRunningForFarm(Int32 farmId)
        {
            return farmTimerDictionaries.ContainsKey(farmId);
        }

        void Timer_TimeElapsed(object sender, EventArgs e)
        {
            Int32 farmId = (e as FarmSyncEventArgs).FarmId;
            // A tick does nothing until sync is configured, and the timer keeps repeating either
            // way.
            if (ViewModelBag.DefaultSyncConfiguration.IsConfigured)
            {
                CloudSynchronizer sync = new CloudSynchronizer(Database.Instance,
                    ViewModelBag.DefaultSyncConfiguration, Convert.ToDecimal(ViewModelBag.Latitude), Convert.ToDecimal(ViewModelBag.Longitude));
                AssetSettingsViewModel assetSettingsViewModel = new AssetSettingsViewModel();
                // Loads the farm's asset settings to get the bearer token passed to the sync.
                assetSettingsViewModel.GetByFarmId(farmId);
                // The call is not awaited, so the handler returns without waiting for the sync to
                // finish.
                sync.SynchronizeCFRealTimeDataAsync(ViewModelBag.AccountKey, assetSettingsViewModel.BearerToken, ViewModelBag.FarmMasterId);
            }

        }


        class FarmSyncEventArgs : EventArgs
        {
            public Int32 FarmId { get; set; }
            public FarmSyncEventArgs(Int32 farmId)
            {
                this.FarmId = farmId;
            }
        }
    }
}
