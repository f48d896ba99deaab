/*
 * Shared helpers for the GUI tests: a fresh temporary folder for each call, lookup of controls,
 * private fields and nested menu items, and reflection calls that replay a user's scroll or file
 * choice on Form1. The assembly attribute makes the tests run one at a time, so no two tests drive
 * Windows Forms at once.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Windows Forms (Mono) は同時に複数スレッドから使えないため、テストは順に実行する
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DALROZA.Tests
{
    /// <summary>
    /// テスト共通: 一時フォルダとフォーム上のコントロール検索
    /// </summary>
    static class TestUtil
    {
        public static string NewDir()
        {
            // GetRandomFileName gives a new name on each call, so two tests never write into the
            // same folder.
            string dir = Path.Combine(Path.GetTempPath(), "velrivik-test-" + Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Controls.Find with true searches all nested controls, and Single throws if the name
            // matches no control or more than one.
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>メニューの項目 (下の階層も)</summary>
        public static IEnumerable<ToolStripMenuItem> MenuItems(ToolStripItemCollection menu)
        {
            // Depth first: each item comes before the items of its own submenu, so nested items
            // can be found by name from the top menu.
            return menu.OfType<ToolStripMenuItem>().SelectMany(m => MenuItems(m.DropDownItems).Prepend(m));
        }

        /// <summary>開いている窓 (Form1 を閉じても残る MDI でない窓も) を閉じる</summary>
        public static void CloseAll()
        {
            // ToList copies the list first, because closing a form removes it from OpenForms while
            // the loop is running.
            foreach (Form left in Application.OpenForms.Cast<Form>().Where(w => !w.IsDisposed).ToList())
            {
                left.Close();
            }
        }

        /// <summary>つまみを value へ動かしたとき (Scroll イベント) と同じ</summary>
        public static void Scroll(TrackBar bar, int value)
        {
            bar.Value = value;
            // Setting Value alone does not raise Scroll, so the protected OnScroll is invoked to
            // run the handlers a real drag would run.
            typeof(TrackBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(bar, new object[] { System.EventArgs.Empty });
        }

        /// <summary>データファイルを選んだとき (button4_Click のダイアログの後) と同じ</summary>
        public static void OpenLog(Form1 f, string path)
        {
            Field<Setparam>(f, "setparam").sPbFileName = path;
            // The private setpbMaxPos then reads the new file name and sets up the position bar
            // for that log.
            typeof(Form1).GetMethod("setpbMaxPos", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null);
        }
    }
}
