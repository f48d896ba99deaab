using System.Reflection;
using System.Windows.Forms;

namespace DALROZA
{
	/// <summary>
	/// バージョン情報 (Help › About)
	/// 名前・バージョン・著作権・会社名・説明はアセンブリ属性から
	/// </summary>
	partial class AboutBox1 : Form
	{
		public AboutBox1()
		{
			InitializeComponent();
			Assembly asm = Assembly.GetExecutingAssembly();
			this.Text = "About " + attribute<AssemblyTitleAttribute>(asm)?.Title;
			this.labelProductName.Text = attribute<AssemblyProductAttribute>(asm)?.Product;
			this.labelVersion.Text = "Version " + asm.GetName().Version.ToString();
			this.labelCopyright.Text = attribute<AssemblyCopyrightAttribute>(asm)?.Copyright;
			this.labelCompanyName.Text = attribute<AssemblyCompanyAttribute>(asm)?.Company;
			this.textBoxDescription.Text = attribute<AssemblyDescriptionAttribute>(asm)?.Description;
		}

		private static T attribute<T>(Assembly asm) where T : System.Attribute
		{
			object[] attributes = asm.GetCustomAttributes(typeof(T), false);
			// Only the first matching attribute is used and inherited ones are not searched; an
			// empty result returns null for the callers' ?. operators.
			return (attributes.Length == 0) ? null : (T)attributes[0];
		}
	}
}
