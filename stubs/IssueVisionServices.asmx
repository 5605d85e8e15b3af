<%@ WebService Language="C#" Class="IssueVisionServices" %>
// Stand-in for the web service that localhost.IssueVisionServices calls: one DataSet in memory.
using System;
using System.Data;
using System.Web.Services;
using System.Web.Services.Protocols;

public class CredentialSoapHeader : SoapHeader {
	public string Username;
	public string Password;
}

[WebService(Namespace = "http://tempuri.org/IssueVision.Web/IssueVisionServices")]
public class IssueVisionServices : WebService {
	static readonly DataSet store = MakeStore();
	public CredentialSoapHeader CredentialSoapHeaderValue;

	static DataSet MakeStore() {
		DataSet ds = new DataSet("IVDataSet");
		DataTable users = ds.Tables.Add("Users");
		users.Columns.Add("UserID", typeof(int));
		users.Columns.Add("UserName");
		users.Columns.Add("Password");
		users.Columns.Add("DisplayName");
		users.Rows.Add(1, "jdoe", "welcome", "John Doe");
		users.Rows.Add(2, "asmith", "secret", "Anna Smith");
		DataTable types = ds.Tables.Add("IssueTypes");
		types.Columns.Add("IssueTypeID", typeof(int));
		types.Columns.Add("Name");
		types.Rows.Add(1, "Bug");
		types.Rows.Add(2, "Feature");
		types.Rows.Add(3, "Question");
		DataTable issues = ds.Tables.Add("Issues");
		DataColumn id = issues.Columns.Add("IssueID", typeof(int));
		id.AutoIncrement = true;
		id.AutoIncrementSeed = 1;
		issues.PrimaryKey = new DataColumn[] { id };
		issues.Columns.Add("IssueTypeID", typeof(int));
		issues.Columns.Add("UserID", typeof(int));
		issues.Columns.Add("Title");
		issues.Columns.Add("DateModified", typeof(DateTime));
		issues.Rows.Add(null, 1, 1, "Printing fails", DateTime.Now);
		issues.Rows.Add(null, 2, 2, "Export to CSV", DateTime.Now);
		ds.AcceptChanges();
		return ds;
	}

	void CheckCredentials() {
		CredentialSoapHeader h = CredentialSoapHeaderValue;
		foreach (DataRow r in store.Tables["Users"].Rows)
			if (h != null && h.Username == (string)r["UserName"] && h.Password == (string)r["Password"])
				return;
		throw new SoapException("Wrong user name or password.", SoapException.ClientFaultCode);
	}

	[WebMethod]
	[SoapHeader("CredentialSoapHeaderValue")]
	[SoapDocumentMethod(ParameterStyle = SoapParameterStyle.Bare)]
	public void Authenticate() {
		CheckCredentials();
	}

	[WebMethod]
	[SoapHeader("CredentialSoapHeaderValue")]
	[SoapDocumentMethod(ParameterStyle = SoapParameterStyle.Bare)]
	public DataSet GetLookupTables() {
		CheckCredentials();
		DataSet ds = new DataSet("IVDataSet");
		ds.Tables.Add(store.Tables["IssueTypes"].Copy());
		DataTable users = store.Tables["Users"].Copy();
		users.Columns.Remove("Password");
		ds.Tables.Add(users);
		return ds;
	}

	[WebMethod]
	[SoapHeader("CredentialSoapHeaderValue")]
	[SoapDocumentMethod(ParameterStyle = SoapParameterStyle.Bare)]
	public DataSet SendReceiveIssues(DataSet changedIssues, DateTime lastAccessed) {
		CheckCredentials();
		lock (store) {
			DataTable issues = store.Tables["Issues"];
			if (changedIssues != null && changedIssues.Tables.Contains("Issues")) {
				foreach (DataRow r in changedIssues.Tables["Issues"].Rows) {
					// A new issue takes the store's next key.
					if (r.RowState == DataRowState.Added)
						r["IssueID"] = issues.NewRow()["IssueID"];
					if (r.RowState == DataRowState.Added || r.RowState == DataRowState.Modified)
						r["DateModified"] = DateTime.Now;
				}
				store.Merge(changedIssues.Tables["Issues"]);
				store.AcceptChanges();
			}
			DataSet ds = new DataSet("IVDataSet");
			DataTable result = issues.Clone();
			ds.Tables.Add(result);
			foreach (DataRow r in issues.Rows)
				if ((DateTime)r["DateModified"] > lastAccessed)
					result.ImportRow(r);
			return ds;
		}
	}
}
