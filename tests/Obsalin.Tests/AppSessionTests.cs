/*
 * Jobs 1 to 3: a session opened with the default settings, and SetData swapping its lists.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Obsalin.Tests
{
	/// <summary>
	/// Checks that a fresh AppSession starts with fixed defaults, empty collections and the
	/// caller's own settings object. It also checks that SetData replaces only Results and Logs,
	/// keeping the caller's list instances and refreshing LastUpdate in UTC. SetData is also shown
	/// to accept null for both lists.
	/// </summary>
	public class AppSessionTests
	{
		[Fact]
		public void NewSessionWithDefaultSettingsIsReadyToUse()
		{
			var cfg = new AppSettings();
			var session = new AppSession("S1", "Run one", cfg);

			Assert.Equal("S1", session.Code);
			Assert.Equal("Run one", session.Name);
			Assert.Equal("", session.LastProcess);
			Assert.Equal("", session.SearchKeyword);
			Assert.Equal("", session.Category);
			Assert.Equal(10, session.TargetLimit);
			Assert.Equal(1, session.Page);
			Assert.Equal(1, session.ScrollKe);
			// Joining the four flags with OR makes the assert fail if any one of them starts true.
			Assert.False(session.IsDebug || session.IsLoadImage || session.IsProcessing || session.IsStopScroll);
			Assert.Equal(0, session.JmlInsert + session.JmlUpdate + session.JmlIgnored);
			Assert.Equal(DateTimeKind.Utc, session.LastUpdate.Kind);

			// Expecting exactly one item after one Add proves each collection starts empty and not
			// null.
			session.Targets.Add(new LeadTarget());
			session.Results.Add(new Lead());
			session.Logs.Add(new Log());
			session.ListIds.Add("1");
			session.ListIdsStr.Add("a");
			Assert.Single(session.Targets);
			Assert.Single(session.Results);
			Assert.Single(session.Logs);
			Assert.Single(session.ListIds);
			Assert.Single(session.ListIdsStr);

			// Same rather than Equal: the session holds the very AppSettings instance passed in,
			// so later changes to cfg show through session.Cfg.
			Assert.Same(cfg, session.Cfg);
			Assert.Equal("#-####-####", session.Cfg.PhoneFormat);
			Assert.Equal("-+1=", session.Cfg.FilterPhoneInitial);
			Assert.False(session.Cfg.IsSaveOnlyHasPhone);
			// These are the min and max pairs for list, next-page and detail intervals, in that
			// order, each 1 and 5.
			Assert.Equal(new[] { 1, 5, 1, 5, 1, 5 }, new[] { cfg.IntervalListMin, cfg.IntervalListMax, cfg.IntervalNextPageMin, cfg.IntervalNextPageMax, cfg.IntervalDetailMin, cfg.IntervalDetailMax });
			Assert.Equal("", cfg.FilterUrls);
		}

		[Fact]
		public void SetDataKeepsCallerListsAndLeavesTheRest()
		{
			var session = new AppSession("S1", "Run one", new AppSettings());
			var targets = session.Targets;
			var ids = session.ListIds;
			session.JmlInsert = 3;
			// Starting from MinValue makes the later greater-than check prove that SetData wrote a
			// new time.
			session.LastUpdate = DateTime.MinValue;
			var results = new List<Lead>();
			var logs = new List<Log>();

			session.SetData(results, logs);
			// This item is added after SetData, so it appears in session.Results only because the
			// list is held by reference, not copied.
			results.Add(new Lead());

			Assert.Same(results, session.Results);
			Assert.Same(logs, session.Logs);
			Assert.Single(session.Results);
			Assert.True(session.LastUpdate > DateTime.MinValue);
			Assert.Equal(DateTimeKind.Utc, session.LastUpdate.Kind);
			Assert.Same(targets, session.Targets);
			Assert.Same(ids, session.ListIds);
			Assert.Equal(3, session.JmlInsert);

			// Null is stored as given, with no empty list put in its place.
			session.SetData(null, null);
			Assert.Null(session.Results);
			Assert.Null(session.Logs);
		}
	}
}
