/*
 * A caller's part: makes settings and a session, fills it and prints its figures.
 */
using System;
using System.Collections.Generic;
using Obsalin;

// Builds a session on default settings, gives it two targets, then two results and two logs
// through SetData, and prints its code, name, paging, counts and list interval.
AppSettings cfg = new AppSettings();
AppSession session = new AppSession("S01", "Example", cfg);
session.Targets.Add(new LeadTarget());
session.Targets.Add(new LeadTarget());
session.SetData(new List<Lead> { new Lead(), new Lead() }, new List<Log> { new Log(), new Log() });
OlxUser user = new OlxUser { data = new OlxUserData() };

Console.WriteLine($"Session {session.Code} ({session.Name}): page {session.Page}, limit {session.TargetLimit}");
// This prints 2, 2 and 2, because SetData installs the given lists rather than copying them.
Console.WriteLine($"Targets {session.Targets.Count}, results {session.Results.Count}, logs {session.Logs.Count}");
Console.WriteLine($"List interval {session.Cfg.IntervalListMin}-{session.Cfg.IntervalListMax}");
