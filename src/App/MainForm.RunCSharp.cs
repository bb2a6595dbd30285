/*
 * Event handlers on the main form for the filter editor. They save an if-empty filter, open the
 * synonym editor, and show help on the parameters of the C# code filter. They also test-compile
 * the user's code inside RunCSharpFilter's source template and place the caret at the first error
 * reported.
 */
using System;
using System.Text;
using Lv;
using Super.LabelFilter;
using HtmlAgilityPack;
using Lv.UI;

namespace App
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		// 全局定时器
		private static System.Threading.Timer refreshTimer = null;

        /// <summary>
        /// An existing filter being edited is updated in place. Otherwise a new one is added to
        /// both the saved configuration and the list box, keeping the two in step.
        /// </summary>
        void AddIfEmptyDoFilter( object sender, EventArgs e )
        {
            App.Filters.IfEmptyDoFilter filter;
            if ( currentFilter != null )
            {
                filter = currentFilter as App.Filters.IfEmptyDoFilter;
                filter.Pattern = txtIfEmptyRegexContent.Text;
                filter.Result = txtIfEmptyRegexCombine.Text;
            }
            else
            {
                filter = new App.Filters.IfEmptyDoFilter();
                filter.Pattern = txtIfEmptyRegexContent.Text;
                filter.Result = txtIfEmptyRegexCombine.Text;
                SaveConfig.Filter.Items.Add( filter );
                lbOperates.Items.Add( filter );
            }
            ReturnToFilterList( );
        }



		void OpenSynonymEditor(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			SynonymEditorDialog synonymEditor = new SynonymEditorDialog();
			synonymEditor.ShowDialog();
		}

		void ShowParameterHelp(object sender, EventArgs e)
		{
			Lv.UI.HelpView helpView = new Lv.UI.HelpView("关于运行C#代码的参数说明", "函数参数说明：\r\ntxt：上级处理过的文本数据\r\npageurl：当前页面的地址\r\ncookie：当前页面的Cookie\r\nheaderStr：当前页面返回的http头信息\r\nurlRefer：当前页面的来源页地址\r\nuserAgent：当前页面提交的浏览器信息\r\n返回值：返回处理过的文本数据。", "", "");
			helpView.Width += 40;
			helpView.Show();
		}

		void CompileCode(object sender, EventArgs e)
		{
			// Fills the "{classname}" slot in the template. This compile only checks the code, so
			// the name is fixed.
			string className = "csTest";
			System.CodeDom.Compiler.CompilerParameters cp = new System.CodeDom.Compiler.CompilerParameters();
			cp.GenerateExecutable = false;
			// The assembly is built in memory only to collect errors and is not used afterwards.
			cp.GenerateInMemory = true;
			cp.ReferencedAssemblies.Add("System.dll");
			cp.ReferencedAssemblies.Add("System.Windows.Forms.dll");
			cp.ReferencedAssemblies.Add("System.Xml.dll");
			cp.ReferencedAssemblies.Add("System.Data.dll");
			cp.ReferencedAssemblies.Add("System.Configuration.Install.dll");
			cp.ReferencedAssemblies.Add("System.Drawing.dll");
			cp.ReferencedAssemblies.Add("System.Web.dll");
			cp.ReferencedAssemblies.Add("System.Deployment.dll");

			string src = App.Filters.RunCSharpFilter.SourceTemplate.Replace("{classname}", className).Replace("{methodbody}", tbRunCSharp.Text);
			System.CodeDom.Compiler.CompilerResults cr = System.CodeDom.Compiler.CodeDomProvider.CreateProvider("CSharp").CompileAssemblyFromSource(cp, src);
			if (cr.Errors.HasErrors)
			{
				System.Text.StringBuilder errBuilder = new System.Text.StringBuilder();
				int line = 0;
				int column = 0;
				foreach (System.CodeDom.Compiler.CompilerError err in cr.Errors)
				{
					// Warnings are skipped, and the loop breaks after the first error, so only one
					// error is shown.
					if (err.IsWarning) continue;
					line = err.Line;
					if (line >= App.Filters.RunCSharpFilter.BodyFirstLine)
					{
						line -= App.Filters.RunCSharpFilter.BodyFirstLine;
					}
					column = err.Column;
					errBuilder.AppendFormat("位置：在第 {1} 行，第 {2} 列，错误信息：{0}" + Environment.NewLine, err.ErrorText, (line + 1).ToString(), column.ToString());
					break;
				}
				System.Windows.Forms.MessageBox.Show(errBuilder.ToString(), "编译失败", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

				int loc = Math.Max(column - 1, 0);
				string[] codeLines = tbRunCSharp.Lines;
				for (int i = 0; i < line && i < codeLines.Length; i++)
				{
					loc += codeLines[i].Length + Environment.NewLine.Length;
				}
				tbRunCSharp.Focus();
				tbRunCSharp.Select(loc, 0);
				tbRunCSharp.ScrollToCaret();
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("编译通过");
			}
		}

		static string ToLowerCase(string str)
		{
			return str.ToLower();
		}

		public static bool EnableOption1 = false;
		public static bool EnableOption2 = false;
		public static bool EnableOption3 = false;
		public static bool EnableOption4 = false;
		public static bool EnableOption5 = false;
		public static bool EnableOption6 = false;
		public static bool EnableOption7 = false;
		public static bool EnableOption8 = false;
		public static bool EnableOption9 = false;
	}
}
