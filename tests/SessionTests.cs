/*
 * Tests of a new session, SetData and the default settings.
 */
using System;
using System.Collections.Generic;
using Xunit;
namespace Obsalin.Tests;

public class SessionTests
{
	[Fact]
	public void NewSessionHoldsItsDefaults()
	{
		// The time is taken before construction so that LastUpdate can be checked to fall between
		// it and the moment of the assertion.
		DateTime before = DateTime.UtcNow;
		AppSettings cfg = new AppSettings();
		AppSession session = new AppSession("c1", "first", cfg);
		Assert.Equal(("c1", "first"), (session.Code, session.Name));
		Assert.Same(cfg, session.Cfg);
		// A new session starts with Page 1, ScrollKe 1 and a target limit of 10, and all three
		// counters are at zero.
		Assert.Equal((1, 1, 10), (session.Page, session.ScrollKe, session.TargetLimit));
		Assert.Equal((0, 0, 0), (session.JmlInsert, session.JmlUpdate, session.JmlIgnored));
		Assert.Empty(session.Targets);
		Assert.Empty(session.Results);
		Assert.Empty(session.Logs);
		Assert.Empty(session.ListIds);
		Assert.Empty(session.ListIdsStr);
		Assert.Equal(DateTimeKind.Utc, session.LastUpdate.Kind);
		Assert.InRange(session.LastUpdate, before, DateTime.UtcNow);
	}

	[Fact]
	public void SetDataKeepsTheGivenLists()
	{
		AppSession session = new AppSession("c1", "first", new AppSettings());
		// LastUpdate is set to MinValue so that the later range check shows SetData itself stamps
		// it with the current UTC time.
		session.LastUpdate = DateTime.MinValue;
		DateTime before = DateTime.UtcNow;
		List<Lead> results = new List<Lead>();
		List<Log> logs = new List<Log>();
		session.SetData(results, logs);
		// Items added after SetData show up in the session, which proves it holds the same list
		// objects.
		results.Add(new Lead());
		logs.Add(new Log());
		Assert.Single(session.Results);
		Assert.Single(session.Logs);
		Assert.InRange(session.LastUpdate, before, DateTime.UtcNow);
	}

	[Fact]
	public void DefaultSettings()
	{
		AppSettings cfg = new AppSettings();
		Assert.Equal((3, 5), (cfg.IntervalListMin, cfg.IntervalListMax));
		Assert.Equal((3, 5), (cfg.IntervalNextPageMin, cfg.IntervalNextPageMax));
		Assert.Equal((3, 5), (cfg.IntervalDetailMin, cfg.IntervalDetailMax));
		Assert.False(cfg.IsSaveOnlyHasPhone);
		Assert.Equal("", cfg.FilterUrls);
	}
}
