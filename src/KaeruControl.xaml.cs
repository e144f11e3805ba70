/*
 * Animates a user control on a dispatcher timer and shows a line of text on it. The constructor
 * starts the timer and draws three random countdowns, one each for the eyes, mouth and hands.
 * Every tick lowers all three, and when a count drops below zero it plays that part's storyboard
 * and draws a new count. Messages are read from application settings when the control is created,
 * and SetKaeruMessage picks one at random. Dispose stops the timer and detaches the tick handler.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace EyeSaver10
{
	/// <summary>
	/// KaeruControl.xaml の相互作用ロジック
	/// </summary>
    public partial class KaeruControl : UserControl, IDisposable
    {
        /// <summary>
        /// Created in the constructor on the constructing thread's dispatcher, so its ticks can
        /// work with the control's storyboards directly.
        /// </summary>
        DispatcherTimer dispatcherTimer;
        /// <summary>
        /// Ticks left until each part animates again. Each value is drawn from
        /// KAERUCTRL_INTERVAL_MIN up to but not including KAERUCTRL_INTERVAL_MAX, because
        /// Random.Next excludes its upper bound.
        /// </summary>
        int intervalEyes;
        int intervalMouth;
        int intervalHands;
        /// <summary>
        /// Read once when the control is built, so later changes to the setting are not picked up.
        /// </summary>
        private string[] kaeruMessages = EyeSaver10.Properties.Settings.Default.Messages.Cast<string>().ToArray();

		public void SetKaeruMessage()
        {
            Random random = new Random();
            // With no configured messages the text is cleared, which avoids indexing into an empty
            // array.
            if( kaeruMessages.Length == 0 )
            {
                textBlockLotus.Text = string.Empty;
            }
            else
            {
                textBlockLotus.Text = kaeruMessages[random.Next(0, kaeruMessages.Length)];
            }
        }
		public void SetKaeruMessage(string msg)
        {
            textBlockLotus.Text = msg;
        }

        public bool MoveLegsEnable
        {
            set
            {
				// Begin is called with isControllable set to true so that the later Stop(this)
				// takes effect.
				if (value) 
                {
                    (FindResource("storyboardLegs") as Storyboard).Begin( this, true );
                } 
                else 
                {
                    (FindResource("storyboardLegs") as Storyboard).Stop(this);
                }
			}
		}

        public KaeruControl()
		{
			InitializeComponent();
            dispatcherTimer = new DispatcherTimer(DispatcherPriority.Normal);
            dispatcherTimer.Interval = new TimeSpan(0, 0, 0, 0, define.KAERUCTRL_MILLI_SPAN);
            dispatcherTimer.Tick += new EventHandler(dispatcherTimer_Tick);
            dispatcherTimer.Start();
            Random random = new Random();
            intervalMouth = random.Next(define.KAERUCTRL_INTERVAL_MIN, define.KAERUCTRL_INTERVAL_MAX);
            intervalHands = random.Next(define.KAERUCTRL_INTERVAL_MIN, define.KAERUCTRL_INTERVAL_MAX);
            intervalEyes = random.Next(define.KAERUCTRL_INTERVAL_MIN, define.KAERUCTRL_INTERVAL_MAX);
        }

        private void animateEyes()
        {
            (FindResource("storyboardEyes") as Storyboard).Begin(this, true);
        }

        private void animateMouth()
        {
            (FindResource("storyboardMouth") as Storyboard).Begin(this, true);
        }

        private void animateHands()
        {
            (FindResource("storyboardHands") as Storyboard).Begin(this, true);
        }

        private void dispatcherTimer_Tick(object sender, EventArgs e)
        {
            Random random = new Random();
            intervalEyes--;
            // Example: a count of 2 becomes 1, then 0, then -1, so the eyes play on the third tick
            // after the count was set.
            if (intervalEyes < 0) 
            {
                intervalEyes = random.Next(define.KAERUCTRL_INTERVAL_MIN, define.KAERUCTRL_INTERVAL_MAX);
                animateEyes();
            }
            intervalMouth--;
            if( intervalMouth < 0 )
            {
                intervalMouth = random.Next( define.KAERUCTRL_INTERVAL_MIN, define.KAERUCTRL_INTERVAL_MAX );
                animateMouth();
            }
            intervalHands--;
            if( intervalHands < 0 )
            {
                intervalHands = random.Next( define.KAERUCTRL_INTERVAL_MIN, define.KAERUCTRL_INTERVAL_MAX );
                animateHands();
            }
        }

		#region IDisposable Support
		private bool disposedValue = false;
		protected virtual void Dispose(bool disposing)
		{
			// The flag makes repeated Dispose calls do nothing.
			if (!disposedValue)
			{
				if (disposing)
				{
					dispatcherTimer.Stop();
					dispatcherTimer.Tick -= dispatcherTimer_Tick;
				}

				disposedValue = true;
			}
		}
		public void Dispose()
		{
			Dispose(true);
		}
		#endregion
	}
}
