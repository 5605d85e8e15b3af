/*
 * Tests the issue service end to end: the embedded image loader, password checking, the lookup
 * tables through the asynchronous Begin/End pair, and a round trip that stores a new issue and
 * reads changes since a timestamp.
 */
using System;
using System.Data;
using System.Linq;
using System.Web.Services.Protocols;
using IssueVision;
using localhost;
using Xunit;

public class Tests
{
	// The stand-in web service (stubs/start) must be running.
	static IssueVisionServices Service(string password)
	{
		IssueVisionServices service = new IssueVisionServices();
		service.CredentialSoapHeaderValue = new CredentialSoapHeader { Username = "jdoe", Password = password };
		return service;
	}

	[Fact]
	public void LoadImageResourceReturnsTheEmbeddedImage()
	{
		Assert.Equal(16, Common.LoadImageResource("IssueVision.Blank.png").Width);
	}

	[Fact]
	public void AuthenticateAcceptsAKnownUserAndRefusesAWrongPassword()
	{
		Service("welcome").Authenticate();
		Assert.Throws<SoapException>(() => Service("wrong").Authenticate());
	}

	[Fact]
	public void GetLookupTablesReturnsTheLookupTables()
	{
		IssueVisionServices service = Service("welcome");
		IVDataSet tables = service.EndGetLookupTables(service.BeginGetLookupTables(null, null));
		Assert.Equal(3, tables.Tables["IssueTypes"].Rows.Count);
		Assert.False(tables.Tables["Users"].Columns.Contains("Password"));
	}

	[Fact]
	public void SendReceiveIssuesStoresANewIssueAndReturnsTheChangedOnes()
	{
		IssueVisionServices service = Service("welcome");
		IVDataSet issues = service.SendReceiveIssues(null, DateTime.MinValue);
		// A unique title lets the test find its own row among issues left by earlier runs.
		string title = "New issue " + Guid.NewGuid();
		issues.Tables["Issues"].Rows.Add(null, 1, 1, title, DateTime.MinValue);
		DataRow sent = service.SendReceiveIssues(issues.GetChanges(), DateTime.MinValue)
			.Tables["Issues"].Select().Single(r => (string)r["Title"] == title);
		// The row was added with a null first value, and the returned copy must carry an IssueID.
		Assert.NotEqual(DBNull.Value, sent["IssueID"]);
		// Asking only for issues modified after the new row's DateModified must leave that row
		// out.
		DataSet later = service.SendReceiveIssues(null, (DateTime)sent["DateModified"]);
		Assert.DoesNotContain(later.Tables["Issues"].Select(), r => (string)r["Title"] == title);
	}
}
