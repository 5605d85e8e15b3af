/*
 * Signs in with the user name and password given as the first two arguments, prints each lookup
 * table, and, when a third argument is given, adds an issue with that title owned by the signed-in
 * user before sending the changes and printing the issues that come back.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Web.Services.Protocols;
using IssueVision;
using localhost;

class Example
{
	static void Main(string[] args)
	{
		IssueVisionServices service = new IssueVisionServices();
		service.CredentialSoapHeaderValue = new CredentialSoapHeader { Username = args[0], Password = args[1] };
		try
		{
			service.Authenticate();
			IVDataSet lookups = service.GetLookupTables();
			foreach (DataTable table in lookups.Tables)
				Print(table);
			IVDataSet issues = service.SendReceiveIssues(null, DateTime.MinValue);
			if (args.Length > 2)
			{
				DataRow user = lookups.Tables["Users"].Select().First(r => (string)r["UserName"] == args[0]);
				issues.Tables["Issues"].Rows.Add(null, 1, user["UserID"], args[2], DateTime.Now);
			}
			Print(service.SendReceiveIssues(issues.GetChanges(), DateTime.MinValue).Tables["Issues"]);
		}
		catch (SoapException e)
		{
			Console.WriteLine("Refused: " + e.Message);
		}
		// Runs even when the service refuses the login, since it sits outside the try.
		Bitmap image = Common.LoadImageResource("IssueVision.Blank.png");
		Console.WriteLine("Image: " + image.Width + "x" + image.Height);
	}

	static void Print(DataTable table)
	{
		Console.WriteLine(table.TableName + ":");
		foreach (DataRow row in table.Rows)
			Console.WriteLine("  " + string.Join(" | ", row.ItemArray));
	}
}
