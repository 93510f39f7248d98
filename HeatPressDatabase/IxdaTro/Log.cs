/*
 * Writes messages to the Windows event log under a source named after the application, registering
 * that source in the named log at construction if it is missing. Construction swallows the listed
 * exception types silently. Event catches them and returns the exception text, so an empty string
 * means the entry was written or the message was skipped. Dispose releases the underlying
 * EventLog.
 */
using System;
using System.Diagnostics;
using System.Security;

namespace IxdaTro
{

    public class Log : IDisposable
    {
        EventLog eventLog = null;

        public Log(string appName, string logName)
        {

            this.eventLog = CreateEventLog(logName, appName);
        }

        /// <summary>
        /// Takes a message and writes it to the event log.
        /// Errors are ignored.  If there's an exception, it will
        /// be returned as a string.
        /// </summary>
        public string Event(string message)
        {
            string error = "";
            try
            {
                // A null or whitespace-only message is skipped and yields an empty string, the
                // same result as success.
                if (this.eventLog != null && !String.IsNullOrWhiteSpace(message))
                {

                    this.eventLog.WriteEntry(message);
                }
            }
            catch (ArgumentException ex)
            {
                error = ex.ToString();
            }
            catch (InvalidOperationException ex)
            {
                error = ex.ToString();
            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                error = ex.ToString();
            }
            catch (SecurityException ex)
            {
                error = ex.ToString();
            }
            return error;
        }

        private static EventLog CreateEventLog(string logName, string appName)
        {
            try
            {
                // Registering a source can fail for lack of rights. Those failures are swallowed
                // here, and a later write that fails shows up as error text returned from Event.
                if (!EventLog.SourceExists(appName))
                {
                    EventSourceCreationData eventCreationData = new EventSourceCreationData(
                        appName, logName);
                    EventLog.CreateEventSource(eventCreationData);
                }
            }
            catch (SecurityException)
            {
            }
            catch (ArgumentException)
            {
            }
            catch (InvalidOperationException)
            {
            }
            catch (System.ComponentModel.Win32Exception)
            {
            }
            // Created whether or not registration succeeded, so eventLog is set after construction
            // and Event only has to check it defensively.
            EventLog eventLog = new EventLog();
            eventLog.Source = appName;

            return eventLog;
        }

        /// <summary>
        /// Disposes of the log object
        /// </summary>
        public void Dispose()
        {
            eventLog.Dispose();
        }

    }

}
