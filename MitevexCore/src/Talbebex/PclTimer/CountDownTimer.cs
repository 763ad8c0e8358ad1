using System;
using System.Threading.Tasks;

namespace Talbebex.PclTimer
{
    /// <summary>
    /// Counts down from the start time in steps of Interval on an async loop, raising
    /// IntervalPassed each step and TimeElapsed once the remaining time has reached zero.
    /// </summary>
    public class CountDownTimer
    {
        /// <summary>
        /// If repeat is true or not.
        /// </summary>
        private bool _repeat;

        /// <summary>
        /// Indicates how often we will requested the starting time.
        /// The time start again if the <see cref="Interval"/> has been passed.
        /// </summary>
        private TimeSpan _interval;

        /// <summary>
        /// Indicates the start time of <see cref="CountDownTimer"/>.
        /// </summary>
        private TimeSpan _startTime;

        /// <summary>
        /// Indicated how much time is left until the <see cref="TimeElapsed"/> is raised again.
        /// </summary>
        private TimeSpan _countDownTime;
   
        private bool _timerRunning;

        private int _runId;

        /// <summary>
        /// Event that is raised if the <see cref="CountDownTimer"/> has passed the specified <see cref="Interval"/>.
        /// </summary>
        public event EventHandler IntervalPassed;

        /// <summary>
        /// Event that i raised if the specified <see cref="CountDownTime"/> has been elapsed.
        /// </summary>
        public event EventHandler TimeElapsed;

        /// <summary>
        /// Passed to TimeElapsed handlers when set; when null, EventArgs.Empty is used.
        /// </summary>
        public EventArgs TimeElapsedArgument; 

        /// <summary>
        /// Gets or sets if the <see cref="TimeElapsed"/> event should run again.
        /// Set it to true if the <see cref="TimeElapsed"/> event should run again when it has passed.
        /// </summary>
        public bool Repeat
        {
            get { return _repeat; }
            set { _repeat = value; }
        }

        /// <summary>
        /// Gets or sets the interval when the <see cref="CountDownTime"/> should be updated.
        /// </summary>
        public TimeSpan Interval
        {
            get { return _interval; }
            set { _interval = value; }
        }

        /// <summary>
        /// Gets the current <see cref="CountDownTime"/>.
        /// </summary>
        public TimeSpan CountDownTime
        {
            get { return _countDownTime; }
        }

        /// <summary>
        /// Returns if the <see cref="CountDownTimer"/> is stopped or not.
        /// </summary>
        public bool IsTimerStopped
        {
            get { return !_timerRunning; }
        }

        /// <summary>
        /// Returns if the <see cref="CountDownTimer"/> is running or not.
        /// </summary>
        public bool IsTimerRunning
        {
            get { return _timerRunning;}
        }

        /// <summary>
        /// Gets the <see cref="CountDownInterval"/> how long the <see cref="CountDownTimer"/> started.
        /// </summary>
        public TimeSpan CountDownInterval
        {
            get { return _startTime; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CountDownTimer"/> class. 
        /// </summary>
        /// <param name="startTime">Indicates how long the countdown takes.</param>
        public CountDownTimer(TimeSpan startTime)
        {
            // Defaults to one-second steps; a 10 second start time therefore takes about ten ticks
            // before TimeElapsed is raised.
            _interval = TimeSpan.FromSeconds(1);
            _startTime = startTime;
            _countDownTime = _startTime;

            _repeat = false;
        }

        /// <summary>
        /// Raised the <see cref="IntervalPassed"/> event.
        /// </summary>
        private void RaiseIntervalPassedEvent()
        {
            var handler = IntervalPassed;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Raised the <see cref="TimeElapsed"/> event.
        /// </summary>
        private void RaiseTimeElapsedEvent()
        {
            var handler = TimeElapsed;
            if (handler != null)
            {
                handler(this, TimeElapsedArgument ?? EventArgs.Empty);
            }
        }

        /// <summary>
        /// Start the <see cref="CountDownTimer"/>.
        /// </summary>
        public void Start()
        {
            // Calling Start while already running does nothing, so only one RunTimer loop is
            // started per Start.
            if (this.IsTimerStopped)
            {
                _timerRunning = true;
                RunTimer();
            }
        }

        /// <summary>
        /// Stops the <see cref="CountDownTimer"/>
        /// </summary>
        public void Stop()
        {
            // Only clears the flag; the running loop notices it after its current delay, so one
            // pending tick is dropped rather than cancelled.
            _timerRunning = false;
        }

        /// <summary>
        /// Resets the timer to the <see cref="_startTime"/> value.
        /// </summary>
        public void Reset()
        {
            Stop();
            // Stop comes first so a running loop cannot count down the freshly restored value.
            _countDownTime = _startTime;
        }

        /// <summary>
        /// Runs the timer.
        /// </summary>
        private async void RunTimer()
        {
            var runId = ++_runId;
            while (_timerRunning && runId == _runId)
            {
                await Task.Delay(_interval);
                // Checked again after the delay because Stop or Reset may have been called while
                // waiting.
                if (_timerRunning && runId == _runId)
                {
                    CountDown();
                }
            }
        }

        /// <summary>
        /// Count down the <see cref="_startTime"/> interval.
        /// </summary>
        private void CountDown()
        {
            // TimeElapsed fires on the tick after the time reaches zero, not on the tick that
            // reaches it.
            if (_countDownTime <= TimeSpan.Zero)
            {
                RaiseTimeElapsedEvent();
                // Restored even when not repeating, so a later Start counts the full time again.
                _countDownTime = _startTime;
                if (!_repeat)
                {
                    Stop();
                    return;
                }
            }

            // Runs after a restart too: with a 3 second start and 1 second steps, the ticks show
            // 2, 1, 0, then elapse and show 2 again.
            _countDownTime = _countDownTime.Subtract(_interval);
            RaiseIntervalPassedEvent();
        }
    }
}
