/*
 * Serializable log entry carrying priority, severity, title, timestamp, machine and app domain
 * names, process and thread details, and message text. Process, thread and Win32 thread
 * identifiers are kept as strings rather than numbers. Equals and GetHashCode use Logid alone.
 */
using System;

namespace OBRATOR.Model
{
	[Serializable]
	public class Log
	{
		#region Constructors
		public Log()
		{
			//Default constructor
		}
		
		/// <summary>
		/// Logid is not a parameter, so it stays 0 until set; Eventid may be passed as null.
		/// </summary>
		public Log(System.Nullable<int> eventid, int priority, string severity, string title, System.DateTime timestamp, string machinename, string appdomainname, string processid, string processname, string threadname, string win32threadid, string message, string formattedmessage)
		{
			this._eventid = eventid;
			this._priority = priority;
			this._severity = severity;
			this._title = title;
			this._timestamp = timestamp;
			this._machinename = machinename;
			this._appdomainname = appdomainname;
			this._processid = processid;
			this._processname = processname;
			this._threadname = threadname;
			this._win32threadid = win32threadid;
			this._message = message;
			this._formattedmessage = formattedmessage;
		}
		
		/// <summary>
		/// Shorter form that leaves Eventid, ThreadName, Win32ThreadId, Message and
		/// FormattedMessage null.
		/// </summary>
		public Log(int priority, string severity, string title, System.DateTime timestamp, string machinename, string appdomainname, string processid, string processname)
		{
			this._priority = priority;
			this._severity = severity;
			this._title = title;
			this._timestamp = timestamp;
			this._machinename = machinename;
			this._appdomainname = appdomainname;
			this._processid = processid;
			this._processname = processname;
		}
		#endregion
		
		#region Public Properties				
		/// <summary>
		/// Sole key for equality and hashing; every constructor leaves it at 0.
		/// </summary>
		public virtual int Logid
		{
			get {return _logid;}
			set {_logid = value;}
		}
		
		public virtual System.Nullable<int> Eventid
		{
			get {return _eventid;}
			set {_eventid = value;}
		}
		
		public virtual int Priority
		{
			get {return _priority;}
			set {_priority = value;}
		}
		
		public virtual string Severity
		{
			get {return _severity;}
			set {_severity = value;}
		}
		
		public virtual string Title
		{
			get {return _title;}
			set {_title = value;}
		}
		
		public virtual System.DateTime Timestamp
		{
			get {return _timestamp;}
			set {_timestamp = value;}
		}
		
		public virtual string MachineName
		{
			get {return _machinename;}
			set {_machinename = value;}
		}
		
		public virtual string AppDomainName
		{
			get {return _appdomainname;}
			set {_appdomainname = value;}
		}
		
		/// <summary>
		/// Stored as text, so comparing or sorting ids compares characters, and "10" orders before
		/// "9".
		/// </summary>
		public virtual string Processid
		{
			get {return _processid;}
			set {_processid = value;}
		}
		
		public virtual string ProcessName
		{
			get {return _processname;}
			set {_processname = value;}
		}
		
		public virtual string ThreadName
		{
			get {return _threadname;}
			set {_threadname = value;}
		}
		
		public virtual string Win32ThreadId
		{
			get {return _win32threadid;}
			set {_win32threadid = value;}
		}
		
		public virtual string Message
		{
			get {return _message;}
			set {_message = value;}
		}
		
		/// <summary>
		/// Kept apart from Message; nothing here derives one from the other, so callers set both.
		/// </summary>
		public virtual string FormattedMessage
		{
			get {return _formattedmessage;}
			set {_formattedmessage = value;}
		}
		#endregion
		
		
		#region Instance Methods			
		/// <summary>
		/// Two entries with equal Logid match even if their messages and timestamps differ. Entries
		/// not yet given a Logid all hold 0 and so all match each other.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (this == obj) return true;
			if ((obj == null) || (obj.GetType() != this.GetType())) return false;
			Log castObj = (Log)obj; 
			return (castObj != null) &&
               (this._logid == castObj.Logid);
		}

		/// <summary>
		/// Computes 1539 * Logid, so Logid 1000000 gives 1539000000. Logid 2000000 would give
		/// 3078000000, which exceeds int.MaxValue and wraps to -1216967296 under unchecked
		/// arithmetic.
		/// </summary>
		public override int GetHashCode()
		{
			int hash = 57; 
			hash = 27 * hash * _logid.GetHashCode();
			return hash;
		}	
				
	
		#endregion
		
		
		#region Private Members
		
		protected int _logid;
		protected System.Nullable<int> _eventid;
		protected int _priority;
		protected string _severity;
		protected string _title;
		protected System.DateTime _timestamp;
		protected string _machinename;
		protected string _appdomainname;
		protected string _processid;
		protected string _processname;
		protected string _threadname;
		protected string _win32threadid;
		protected string _message;
		protected string _formattedmessage;

	
		#endregion
	}
	
}
