using System.Drawing;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;


namespace IssueVision
{
	public sealed class Common
	{


		public static Bitmap LoadImageResource(string name)
		{
			Assembly ass = Assembly.GetExecutingAssembly();
			Stream str = ass.GetManifestResourceStream(name);
			return new Bitmap(str);
		}
	}
}
