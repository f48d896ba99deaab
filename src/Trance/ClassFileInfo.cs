/*
 * A client process uses this shared object to pass an integer mode and a string to handlers in the
 * server process. The client calls sendTrance on its proxy, the call runs on the server-side
 * instance, and OnTrance is raised there. Because the class derives from MarshalByRefObject, calls
 * reach that single instance by reference, and the null lease keeps it alive for as long as it is
 * published.
 */
using System;

namespace RemoteTranceObject
{
    /// <summary>
    /// リモート操作の共有オブジェクト
    /// サーバー(RemoteServer)がIPCで"message"として公開し、クライアントはsendTranceで
    /// モードと文字列("connect", "disconnect", "log start", "log stop")を送る。
    /// </summary>
    public class ClassFileInfo : MarshalByRefObject
    {
        public delegate void CallEventHandler(ClassFileInfoEventArg e);

        /// <summary>
        /// クライアントからの送信があったとき(サーバー側で発行)
        /// </summary>
        public event CallEventHandler OnTrance;

        /// <summary>
        /// 送信内容
        /// </summary>
        public class ClassFileInfoEventArg : EventArgs
        {
            private int mode;
            private string fileName;

            public ClassFileInfoEventArg(int mode, string fileName)
            {
                this.mode = mode;
                this.fileName = fileName;
            }

            public int Mode
            {
                get { return mode; }
            }

            public string FileName
            {
                get { return fileName; }
            }
        }

        /// <summary>
        /// クライアントから呼ぶ: OnTranceを発行する
        /// </summary>
        public void sendTrance(int mode, string fileName)
        {
            // The delegate is copied first, so a handler removed between the check and the call
            // cannot cause a NullReferenceException. When there are no subscribers, the call does
            // nothing.
            CallEventHandler handler = OnTrance;
            if (handler != null)
            {
                handler(new ClassFileInfoEventArg(mode, fileName));
            }
        }

        /// <summary>
        /// 公開中は期限切れにしない
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }
    }
}
