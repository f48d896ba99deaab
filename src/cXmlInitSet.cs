/*
 * Saves and loads the whole Setparam object as XML through XmlSerializer, writing UTF-8 without a
 * byte order mark. Writing replaces any existing file, and reading hands the caller a newly built
 * Setparam.
 */
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace DALROZA {
    /// <summary>
    /// 設定(Setparam)の初期化ファイル(XML)読み書き
    /// </summary>
    public class XmlInitSet {
        /// <summary>
        /// 初期化ファイル書き込み
        /// </summary>
        public void writeXmlInitfile(Setparam setparam, string path) {
            XmlSerializer serializer = new XmlSerializer(typeof(Setparam));
            using (StreamWriter sw = new StreamWriter(path, false, new UTF8Encoding(false))) {
                serializer.Serialize(sw, setparam);
            }
        }

        /// <summary>
        /// 初期化ファイル読み込み
        /// </summary>
        public void readXmlInitfile(out Setparam setparam, string path) {
            XmlSerializer serializer = new XmlSerializer(typeof(Setparam));
            using (StreamReader sr = new StreamReader(path, new UTF8Encoding(false))) {
                // The serializer builds the object with its constructor first, so fields missing
                // from the file keep their constructor values.
                setparam = (Setparam)serializer.Deserialize(sr);
            }
        }
    }
}
