/*
 * Publishes a ClassFileInfo object under the URI message on an IPC server channel named
 * radarremote plus the two-digit id, e.g. id 3 gives radarremote03, and relays each OnTrance
 * callback as recieveMessage carrying its mode and file name.
 */
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;

namespace DALROZA
{
    internal class RemoteServer
    {
        private RemoteTranceObject.ClassFileInfo m_msg;

        public void serverInit(int id)
        {
            ChannelServices.RegisterChannel(new IpcServerChannel("radarremote" + id.ToString("00")), true);
            m_msg = new RemoteTranceObject.ClassFileInfo();
            m_msg.OnTrance += new RemoteTranceObject.ClassFileInfo.CallEventHandler(m_msg_OnTrance);
            RemotingServices.Marshal(m_msg, "message", typeof(RemoteTranceObject.ClassFileInfo));
        }
        //メッセージ受信イベントハンドラ
        public delegate void recieveMessageHandler(int mode,string smsg);
        public event recieveMessageHandler recieveMessage;

        //メッセージを受け取ったらイベントを発行する
        private void m_msg_OnTrance(RemoteTranceObject.ClassFileInfo.ClassFileInfoEventArg e)
        {
            recieveMessage( e.Mode , e.FileName );
        }
    }
}
