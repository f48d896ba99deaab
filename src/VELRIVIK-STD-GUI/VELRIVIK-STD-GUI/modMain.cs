using System.IO.Ports;
using System.Security.Cryptography;

namespace DALROZA
{
	public partial class Form1
	{
		private delegate void delegate_stoplog();
		private delegate void delegate_startlog();
		private delegate void delegate_connectProc();
		private delegate void delegate_disconnectProc();
		private delegate void delegate_setPbPosition(int n);
		private delegate void delegate_pbEndSetButton();


	}
}
