/*
 * Declares two private void delegate types, one taking an int, inside the partial form class.
 */
using System.IO.Ports;
using System.Security.Cryptography;

namespace DALROZA
{
	public partial class Form1
	{
		private delegate void delegate_setPbPosition(int n);
		private delegate void delegate_pbEndSetButton();


	}
}
