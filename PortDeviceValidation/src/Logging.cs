/*
 * Writes formatted log entries to the Trace listeners and, in DEBUG builds, shows assert dialogs
 * whose number is capped by a counter. The static constructor fixes the settings once: logging on
 * at low priority, a limit of 5 asserts, and assert dialogs only if the DefaultTraceListener has
 * its assert UI enabled. From the type flags, WriteLogEvent decides whether to capture a stack
 * trace, write a log entry, show an assert and show a plain message box. Static fields carry the
 * assert count and the user's keep-going choice from one call to the next.
 */
using System;
using System.Threading;
using System.Diagnostics;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace PortDeviceValidation
{
	/// <summary>
	/// A class to provide standard logging and debugging for the application.
	/// </summary>
	public class Logging
	{
		private static bool m_bDebugging;
		private static bool m_bDebugAssertWillBeShownToUser;
		private static uint m_nMaxAsserts;
		private static bool m_bContinueShowingAssertsPostMax;
		private static uint m_nTotalAssertsDisplayed;

		private static bool m_bDoLogging;
		private static LogEventPriority m_LoggingRecordingPriority;

		/// <summary>
		/// The later assignments overrule the first defaults, so the effective settings are low
		/// recording priority, logging on and a limit of five asserts.
		/// </summary>
		static Logging()
		{
			m_bDebugging = false;
			CheckDebugging();
			m_bDebugAssertWillBeShownToUser = false;
			m_nMaxAsserts = 4;
			m_bContinueShowingAssertsPostMax = false;
			m_nTotalAssertsDisplayed = 0;
			m_bDoLogging = false;
			m_LoggingRecordingPriority = LogEventPriority.high;

			m_LoggingRecordingPriority = LogEventPriority.low;
			m_bDoLogging = true;
			m_nMaxAsserts = 5;

			// Assert dialogs are enabled only if a DefaultTraceListener is registered with
			// AssertUiEnabled true; the first one found decides.
			foreach( TraceListener xListener in Debug.Listeners )
			{
				if( xListener is DefaultTraceListener )
				{
					m_bDebugAssertWillBeShownToUser = ((DefaultTraceListener)xListener).AssertUiEnabled;
					break;
				}
			}
		}

        #region Ctor

		private Logging()
		{
		}

		#endregion

		#region Debugging

		/// <summary>
		/// Marked Conditional("DEBUG"), so calls to it are removed from other builds and
		/// m_bDebugging stays false there.
		/// </summary>
		[Conditional("DEBUG")]
		private static void CheckDebugging()
		{
			m_bDebugging = true;
		}

		#endregion

		#region Logging Events

		public static void WriteLogEvent( string message )
		{
			WriteLogEvent( message, LogEventPriority.low, LogEventTypes.Normal );
		}

		public static void WriteLogEvent( string message, LogEventPriority priority, LogEventTypes type )
		{
			// Uses <= so that, with a limit of 5 and the count starting at 0, five asserts show
			// freely and the sixth reaches the prompt below unless the user has already chosen to
			// continue.
			bool bWillShowDebugAssert = m_bDebugging &&
				((type & LogEventTypes.DebugAssert) != LogEventTypes.Normal) &&
				((m_nTotalAssertsDisplayed <= m_nMaxAsserts) || m_bContinueShowingAssertsPostMax) &&
				m_bDebugAssertWillBeShownToUser;

			string xStackTrace = "";
			if( bWillShowDebugAssert || ((type & LogEventTypes.LogStackTrace) != LogEventTypes.Normal) )
			{
				// Skipping one frame drops this method, so the trace starts at the caller.
				StackTrace xTrace = new StackTrace(1);
				xStackTrace = xTrace.ToString();
			}

			// An entry is written only when logging is on and the priority's numeric value is at
			// least that of the recording level.
			if( ((int)priority >= (int)m_LoggingRecordingPriority) && (m_bDoLogging) )
			{
				StringBuilder xLoggingMessage = new StringBuilder();

				xLoggingMessage.AppendLine("---------------------------------");

				DateTime xTime = DateTime.Now;
				xLoggingMessage.AppendLine("Logging event at: " + xTime.ToString("yyyy/MM/dd - HH:mm:ss.fff") );

				// Frame 1 is the caller; when that is the one-argument overload in this class,
				// frame 2 is used so the entry names the real caller.
				StackFrame xCurrentFrame = new StackFrame(1,true);
				if( xCurrentFrame.GetMethod().DeclaringType == typeof(Logging) )
					xCurrentFrame = new StackFrame(2,true);
				MethodBase xCurrentMethod = xCurrentFrame.GetMethod();

				string xParameter = "";
				foreach(ParameterInfo info in xCurrentMethod.GetParameters())
				{
					if( !String.IsNullOrEmpty( xParameter ) )
						xParameter += ", ";
					xParameter += info.ParameterType.FullName + " " + info.Name;
				}

				xLoggingMessage.Append("In File: " + xCurrentFrame.GetFileName() + Environment.NewLine +
					"\tIn Method: " + xCurrentFrame.GetMethod().DeclaringType.FullName + "." + xCurrentFrame.GetMethod().Name + "( "+xParameter+" )" + Environment.NewLine +
					"\tOn Line: " + xCurrentFrame.GetFileLineNumber() + Environment.NewLine  );

                AssemblyName xAssemblyName = Assembly.GetCallingAssembly().GetName();
				xLoggingMessage.AppendLine("From Assembly: " + xCurrentMethod.Module.FullyQualifiedName
					+ Environment.NewLine + "\t" + xAssemblyName.FullName);
				
				xLoggingMessage.Append(message + Environment.NewLine);

				string xText = xLoggingMessage.ToString();
				Trace.Write( xText );
				if( (type & LogEventTypes.LogStackTrace) != LogEventTypes.Normal )
				{
					Trace.WriteLine("Stack Trace:");
					Trace.Write( xStackTrace );
				}
				Trace.Flush();
			}
			if( bWillShowDebugAssert )
			{
				DialogResult xResult;

				// At the limit the user chooses once. Yes keeps asserts coming for the rest of the
				// run; No suppresses this one, and because the count then passes the limit with
				// the flag still false, later asserts are not shown either.
				if( m_nTotalAssertsDisplayed == m_nMaxAsserts )
				{
					xResult = MessageBox.Show(
						"You have reached the standard limit of debug asserts for an application." + Environment.NewLine + "Do you wish to keep getting debug asserts?" + Environment.NewLine +
						"You will not be asked again until the application is restarted.","",
						MessageBoxButtons.YesNo,
						MessageBoxIcon.Question,MessageBoxDefaultButton.Button2);

					if( xResult == DialogResult.Yes )
					{
						m_bContinueShowingAssertsPostMax = true;
					}
					else
					{
						bWillShowDebugAssert = false;
					}
				}
				m_nTotalAssertsDisplayed++;

				if( bWillShowDebugAssert )
				{
					xResult = MessageBox.Show(
						message + Environment.NewLine  + Environment.NewLine + Environment.NewLine + xStackTrace,
						"Assertion Failed: Abort=Quit, Retry=Debug, Ignore=Continue",
						MessageBoxButtons.AbortRetryIgnore,
						MessageBoxIcon.Stop,
						MessageBoxDefaultButton.Button3);

					// Abort ends the current thread, Retry breaks into an attached debugger or
					// asks to launch one, and Ignore simply returns.
					if( xResult == DialogResult.Abort )
					    Thread.CurrentThread.Abort();
					else if( xResult == DialogResult.Retry )
					{
						if( Debugger.IsAttached )
							Debugger.Break();
						else
							Debugger.Launch();
					}
				}
			}
			// For MessageToUser a plain message box appears only when no assert dialog was shown
			// for this event, so the message is not shown twice.
			if( ((type & LogEventTypes.MessageToUser) != LogEventTypes.Normal) && !bWillShowDebugAssert )
			{
				MessageBox.Show(message,"",MessageBoxButtons.OK,MessageBoxIcon.Stop);
			}
		}

		#endregion
	}
}
