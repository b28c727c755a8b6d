// Stand-in for the telephony provider's SessionThirdPartyCall service: starts it on 127.0.0.1.
namespace ThirdPartyCallStandIn{
	using System;
	using System.Threading;

	static class Program {

		const int DefaultPort = 18080;

		static void Main(string[] args) {
			int port = args.Length > 0 ? int.Parse(args[0]) : DefaultPort;
			new StandInService(port).Start();
			Console.WriteLine("Stand-in SessionThirdPartyCall service on http://127.0.0.1:" + port + "/ (Ctrl+C stops it)");
			Thread.Sleep(Timeout.Infinite);
		}
	}
}
