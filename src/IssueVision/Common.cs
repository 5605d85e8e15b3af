/*
 * Loads a bitmap from a resource embedded in the running assembly, looked up by its manifest name.
 */
using System.Drawing;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;


namespace IssueVision
{
	public sealed class Common
	{


		public static Bitmap LoadImageResource(string name)
		{
			return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream(name));
		}
	}
}
