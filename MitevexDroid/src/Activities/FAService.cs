/*
 * Wraps Firebase Analytics and Crashlytics behind one lazily created shared instance. Initialize
 * must run first: it gets the analytics instance for the application context and sets the user ID
 * on both services. Until then the static FAInstance is null, and all three Track_ methods return
 * without logging, including the exception method even though it only uses Crashlytics. Page views
 * are logged as a "view_item" event with category "Screen". Other events are copied from a string
 * dictionary into a Bundle. Exceptions go to Crashlytics as a recorded throwable when fatal and as
 * a log line when not.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Content;
using Mitevex.Core.ViewModel;
using Firebase.Analytics;
using Exception = System.Exception;
using Firebase.Crashlytics;

namespace Mitevex.Droid.Activities
{
    public class FAService
    {
        private static global::Firebase.Analytics.FirebaseAnalytics FAInstance;
        private static FAService thisRef;

        /// <summary>
        /// Creates the instance on the first call; every later call returns that same object.
        /// </summary>
        public static FAService GetGASInstance()
        {
            if (thisRef == null)
            {
                thisRef = new FAService();
            }
            return thisRef;
        }   

        // Singleton
        static bool initialized = false;
        private FAService()
        {

        }

        public void Initialize(Context AppContext)
        {
            FAInstance = FirebaseAnalytics.GetInstance(AppContext.ApplicationContext);
            // Analytics is keyed by the access name, while Crashlytics is keyed by the account
            // name.
            FAInstance.SetUserId(ViewModelBag.AccountAccessName);
            FirebaseCrashlytics.Instance.SetUserId(ViewModelBag.AccountName);
        }

        //use this method to track app navigation
        public void Track_App_Page(string PageNameToTrack)
        {
            if (FAInstance == null) return;
            var trackpage = new Bundle();
            trackpage.PutString("item_category", "Screen");
            trackpage.PutString("item_name", PageNameToTrack);            
            FAInstance.LogEvent("view_item", trackpage);
        }

        //use this method to track any app events clicks, errors, registrations etc
        public void Track_App_Event(Tuple<string, Dictionary<string, string>> logEvent)
        {
            if (FAInstance == null) return;
            var trackevent = new Bundle();
            // Item1 is the event name and each dictionary pair becomes one string extra. logEvent
            // and its dictionary must be non-null.
            foreach (KeyValuePair<string,string> item in logEvent.Item2)
            {
                trackevent.PutString(item.Key, item.Value);
            }
            FAInstance.LogEvent(logEvent.Item1, trackevent);
        }

        //use this method to track app exceptions or crashes
        public void Track_App_Exception(string ExceptionMessageToTrack, bool isFatal)
        {
            if (FAInstance == null) return;
            // A fatal report is recorded as a Java Throwable built from the message, so no managed
            // stack trace is sent with it.
            if (isFatal)
                FirebaseCrashlytics.Instance.RecordException(new global::Java.Lang.Throwable(ExceptionMessageToTrack));
            else
                FirebaseCrashlytics.Instance.Log(ExceptionMessageToTrack);            
        }
    }
}
