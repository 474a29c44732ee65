/*
 * Tests check that a new AppSession keeps the given settings object and starts with the expected
 * defaults, and that SetData holds the caller's lists and refreshes LastUpdate.
 */
using System;
using System.Collections.Generic;
using Obsalin;
using Xunit;

public class AppSessionTests
{
    [Fact]
    public void NewSessionHasPromisedStartingValues()
    {
        var cfg = new AppSettings();
        var s = new AppSession("c1", "n1", cfg);
        Assert.Same(cfg, s.Cfg);
        Assert.Equal(1, s.Page);
        Assert.Equal(1, s.ScrollKe);
        Assert.Equal(10, s.TargetLimit);
        Assert.Empty(s.Targets);
        Assert.Empty(s.Results);
        Assert.Empty(s.Logs);
        Assert.Empty(s.ListIds);
        Assert.Empty(s.ListIdsStr);
        Assert.Equal(DateTimeKind.Utc, s.LastUpdate.Kind);
    }

    [Fact]
    public void SetDataStoresListsByReferenceAndRefreshesLastUpdate()
    {
        var s = new AppSession("c1", "n1", new AppSettings());
        // Resetting LastUpdate to MinValue first lets the later checks prove that SetData wrote a
        // fresh value.
        s.LastUpdate = DateTime.MinValue;
        var results = new List<Lead>();
        var logs = new List<Log>();
        s.SetData(results, logs);
        // Adding items only after SetData shows the session holds the same list objects, not
        // copies.
        results.Add(new Lead());
        logs.Add(new Log());
        Assert.Single(s.Results);
        Assert.Single(s.Logs);
        Assert.Equal(DateTimeKind.Utc, s.LastUpdate.Kind);
        // The one-minute window allows for slow test runs.
        Assert.True(s.LastUpdate > DateTime.UtcNow.AddMinutes(-1));
    }
}
