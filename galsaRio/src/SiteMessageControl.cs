/*
 * Polls the server for a site message and hands the result to subscribers of Updated. A timer
 * started in the static constructor calls GetAll, which, while logged in, posts XML on a
 * BackgroundWorker thread. The completion handler parses the reply, collects the matching elements
 * and raises Updated with the text Helpers.Check_XML takes from them. The first successful start
 * lengthens the timer interval, so later polls follow that period.
 */
using System;
using System.ComponentModel;
using System.Xml;

namespace galsaRio
{
	public static class SiteMessageControl
	{
		/// <summary>
		/// The timer starts with the default 100 ms interval, so the first poll comes almost at
		/// once and GetAll then lengthens the period.
		/// </summary>
		static SiteMessageControl()
		{
			m_Updater = new System.Timers.Timer();
			m_Updater.Elapsed += new System.Timers.ElapsedEventHandler( m_Updater_Elapsed );

			m_Updater.Enabled = true;
		}

		private static App.MessageEventHandler Updated_Control;
		public static event App.MessageEventHandler Updated
		{
			// Lock-free subscribe: the combine is retried until CompareExchange finds the field
			// unchanged since it was read, so concurrent adds are not lost.
			add
			{
				App.MessageEventHandler handler = Updated_Control;
				App.MessageEventHandler assumed;

				do
				{
					assumed = handler;
					App.MessageEventHandler new_value = (App.MessageEventHandler)Delegate.Combine( assumed, value );
					handler = System.Threading.Interlocked.CompareExchange( ref Updated_Control, new_value, assumed );
				} while ( handler != assumed );
			}
			// Same compare-and-retry loop as add, applied to removal.
			remove
			{
				App.MessageEventHandler handler = Updated_Control;
				App.MessageEventHandler assumed;
				do
				{
					assumed = handler;
					App.MessageEventHandler new_value = (App.MessageEventHandler)Delegate.Remove( assumed, value );
					handler = System.Threading.Interlocked.CompareExchange( ref Updated_Control, new_value, assumed );
				} while ( handler != assumed );
			}
		}
		private static void OnUpdated( string message )
		{
			if ( Updated_Control != null ) Updated_Control.Invoke( message );
		}

		static System.Timers.Timer m_Updater;
		private static void m_Updater_Elapsed( object sender, System.Timers.ElapsedEventArgs e )
		{
			GetAll();
		}



		public static bool GetAll()
		{
			if ( !LoginControl.IsLoggedIn ) return false;

			BackgroundWorker worker = new BackgroundWorker();
			worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler( GetAll_RunWorkerCompleted );
			worker.DoWork += new DoWorkEventHandler( GetAll_DoWork );

			if ( !worker.IsBusy )
			{
				worker.RunWorkerAsync();
				// 600000 ms is ten minutes, and it is set again on each successful start.
				m_Updater.Interval = 600000.0;
				return true;
			}
			return false;
		}
		private static void GetAll_DoWork( object sender, DoWorkEventArgs e )
		{
			e.Result = Communication.SendXMLToURL( App.Settings.URL + App.UrlExtention, XMLControl.XmlInterface( Information.apP ) ).Data;
		}
		private static void GetAll_RunWorkerCompleted( object sender, RunWorkerCompletedEventArgs e )
		{
			string returnString = (string)e.Result;
			// A communication error string ends the update quietly, and subscribers hear nothing.
			if ( returnString == Communication.comerr ) return;

			XmlDocument xmlDocument = new XmlDocument();
			xmlDocument.LoadXml( returnString );

			XmlNodeList _Messages = xmlDocument.GetElementsByTagName( Information.aMsg );

			OnUpdated( Helpers.Check_XML( _Messages, 0 ) );
		}
	}
}
