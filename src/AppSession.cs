/*
 * Holds the mutable state of one named run in a single object. The constructor gives every field a
 * starting value. Callers then read and write it through plain get/set properties that do no
 * checking. SetData swaps in new result and log lists and stamps the update time. Nothing here
 * locks or validates, so code that shares one instance across threads or forms must coordinate
 * access itself. The class only sets Cfg in the constructor and keeps the reference it was given.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Obsalin
{
	public class AppSession
	{
		/// <summary>
		/// Every backing field is hidden from the debugger's variable windows, so an inspected
		/// instance shows only the properties and not each value twice.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _code;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _name;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _lastProcess;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _searchKeyword;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _category;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _targetLimit;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _isDebug;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _isLoadImage;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _page;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _scrollKe;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _isProcessing;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _isStopScroll;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private AppSettings _cfg;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<LeadTarget> _targets;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<Lead> _results;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<Log> _logs;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<string> _listIds;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<string> _listIdsStr;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _jmlInsert;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _jmlUpdate;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _jmlIgnored;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime _lastUpdate;

		public string Code
		{
			get
			{
				return _code;
			}
			set
			{
				_code = value;
			}
		}

		public string Name
		{
			get
			{
				return _name;
			}
			set
			{
				_name = value;
			}
		}

		public string LastProcess
		{
			get
			{
				return _lastProcess;
			}
			set
			{
				_lastProcess = value;
			}
		}

		public string SearchKeyword
		{
			get
			{
				return _searchKeyword;
			}
			set
			{
				_searchKeyword = value;
			}
		}

		public string Category
		{
			get
			{
				return _category;
			}
			set
			{
				_category = value;
			}
		}

		public int TargetLimit
		{
			get
			{
				return _targetLimit;
			}
			set
			{
				_targetLimit = value;
			}
		}

		public bool IsDebug
		{
			get
			{
				return _isDebug;
			}
			set
			{
				_isDebug = value;
			}
		}

		public bool IsLoadImage
		{
			get
			{
				return _isLoadImage;
			}
			set
			{
				_isLoadImage = value;
			}
		}

		public int Page
		{
			get
			{
				return _page;
			}
			set
			{
				_page = value;
			}
		}

		public int ScrollKe
		{
			get
			{
				return _scrollKe;
			}
			set
			{
				_scrollKe = value;
			}
		}

		public bool IsProcessing
		{
			get
			{
				return _isProcessing;
			}
			set
			{
				_isProcessing = value;
			}
		}

		public bool IsStopScroll
		{
			get
			{
				return _isStopScroll;
			}
			set
			{
				_isStopScroll = value;
			}
		}

		public AppSettings Cfg
		{
			get
			{
				return _cfg;
			}
			set
			{
				_cfg = value;
			}
		}

		public List<LeadTarget> Targets
		{
			get
			{
				return _targets;
			}
			set
			{
				_targets = value;
			}
		}

		public List<Lead> Results
		{
			get
			{
				return _results;
			}
			set
			{
				_results = value;
			}
		}

		public List<Log> Logs
		{
			get
			{
				return _logs;
			}
			set
			{
				_logs = value;
			}
		}

		public List<string> ListIds
		{
			get
			{
				return _listIds;
			}
			set
			{
				_listIds = value;
			}
		}

		public List<string> ListIdsStr
		{
			get
			{
				return _listIdsStr;
			}
			set
			{
				_listIdsStr = value;
			}
		}

		public int JmlInsert
		{
			get
			{
				return _jmlInsert;
			}
			set
			{
				_jmlInsert = value;
			}
		}

		public int JmlUpdate
		{
			get
			{
				return _jmlUpdate;
			}
			set
			{
				_jmlUpdate = value;
			}
		}

		public int JmlIgnored
		{
			get
			{
				return _jmlIgnored;
			}
			set
			{
				_jmlIgnored = value;
			}
		}

		public DateTime LastUpdate
		{
			get
			{
				return _lastUpdate;
			}
			set
			{
				_lastUpdate = value;
			}
		}

		/// <summary>
		/// Leaves no list null and no counter unset, so callers can add to Targets, Results, Logs,
		/// ListIds and ListIdsStr and increment JmlInsert, JmlUpdate and JmlIgnored right away;
		/// code and name are stored as given, even if null.
		/// </summary>
		public AppSession(string code, string name, AppSettings cfg)
		{
			Code = code;
			Name = name;
			LastProcess = "";
			SearchKeyword = "";
			Category = "";
			// TargetLimit starts at 10, and Page and ScrollKe both start at 1, so those positions
			// count from one rather than zero.
			TargetLimit = 10;
			IsDebug = false;
			IsLoadImage = false;
			Page = 1;
			ScrollKe = 1;
			// IsProcessing and IsStopScroll start false, and this class never changes them again,
			// so raising and clearing them is left to callers.
			IsProcessing = false;
			IsStopScroll = false;
			Cfg = cfg;
			Targets = new List<LeadTarget>();
			Results = new List<Lead>();
			Logs = new List<Log>();
			ListIds = new List<string>();
			ListIdsStr = new List<string>();
			JmlInsert = 0;
			JmlUpdate = 0;
			JmlIgnored = 0;
			// UTC is used here and in SetData, so LastUpdate values compare consistently whatever
			// the machine's local time zone.
			LastUpdate = DateTime.UtcNow;
		}

		/// <summary>
		/// Stores the caller's list references, not copies, so later changes the caller makes to
		/// either list show up in this session; a null argument is stored as is and replaces the
		/// existing list, while Targets, the id lists and the counters stay untouched.
		/// </summary>
		public void SetData(List<Lead> results, List<Log> logs)
		{
			Results = results;
			Logs = logs;
			LastUpdate = DateTime.UtcNow;
		}
	}
}
