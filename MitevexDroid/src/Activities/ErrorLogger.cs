/*
 * Sends messages and exceptions to the file log and exception reports to the FAService analytics
 * instance, tagged with the current account, farm and field ids.
 */
using System;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities
{
    public static class ErrorLogger
    {
        public static void Info(string message)
		{
            FileLogger.Instance.LogAndFlush(message);
		}

		/// <summary>
		/// Each exception is always written to the file with its top frame. Analytics reporting is
		/// skipped when the message contains no-connection or cancellation text, matched as
		/// lower-case substrings.
		/// </summary>
		public static void Error(Exception exception)
		{
			FileLogger.Instance.LogAndFlush(exception);
			FileLogger.Instance.LogAndFlush(LogLineNumber(exception));
           
            //Ignor some that are no internet.
            if (exception.Message.ToLower().Contains("Unable to resolve host".ToLower()) || exception.Message.ToLower().Contains("failed to connect to".ToLower()))
            {
                return;
            }
            if (exception.Message.ToLower().Contains("The operation was canceled".ToLower()) || exception.Message.ToLower().Contains("A task was canceled".ToLower()) || exception.Message.ToLower().Contains("The operation was canceled".ToLower()))
            {
                return;
            }

            FAService.GetGASInstance().Track_App_Exception("Account Id :" + Mitevex.Core.ViewModel.ViewModelBag.AccountId.ToString() + " Farm Id :" + Mitevex.Core.ViewModel.ViewModelBag.FarmMasterId.ToString() + " Field Id :" + Mitevex.Core.ViewModel.ViewModelBag.FieldDetailId.ToString() + " " + exception.Message + " " + exception.StackTrace, true);
		}

		/// <summary>
		/// Unlike Error, this reports every exception without filtering, passes the event's Handled
		/// flag, and closes the log afterwards.
		/// </summary>
		public static void UnhandledError(Android.Runtime.RaiseThrowableEventArgs e)
		{
			FileLogger.Instance.LogAndFlush(e.Exception);
			FileLogger.Instance.LogAndFlush(LogLineNumber(e.Exception));
			FAService.GetGASInstance().Track_App_Exception("Account Id :" + Mitevex.Core.ViewModel.ViewModelBag.AccountId.ToString() + " Farm Id :" + Mitevex.Core.ViewModel.ViewModelBag.FarmMasterId.ToString() + " Field Id :" + Mitevex.Core.ViewModel.ViewModelBag.FieldDetailId.ToString() + " " + e.Exception.Message + " " + e.Exception.StackTrace, e.Handled);
			FileLogger.Instance.CloseLog();
		}
		
		/// <summary>
		/// Describes the first frame of the exception's stack trace as file, method and line. It
		/// returns an empty string for a null exception or an empty trace. The file and line come
		/// out empty or 0 when no debug symbols are available.
		/// </summary>
		static string LogLineNumber(Exception exception)
		{
			string lineNumber = "";
			if (exception != null)
			{
				System.Diagnostics.StackTrace sTrace = new System.Diagnostics.StackTrace(exception, true);               
				//Check if it's null 
				if (sTrace != null)
				{ //Make sure that FrameCount is bigger than 0 
					if (sTrace.FrameCount > 0)
					{       //Get the related frame 
						System.Diagnostics.StackFrame frame = sTrace.GetFrame(0);
						//Make sure that is not null 
						if (frame != null)
						{ //Get the line number 
							lineNumber = frame.GetFileName() + " Method: " + frame.GetMethod() + " Line: " + frame.GetFileLineNumber();
						}
					}
				}
			}
			return lineNumber;
		}
    }
}
