// Stand-in for the game server connection.
using System;

namespace Net {
	public static class Server {
		public static void Close() {
			Console.WriteLine("server closed");
		}
	}
}
