using System.IO;
using System.Linq;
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
            string dir = Path.Combine(Path.GetTempPath(), "velrivik-test-" + Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }
    }
}
