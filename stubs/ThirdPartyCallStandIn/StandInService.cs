// Stand-in for the telephony provider's SessionThirdPartyCall SOAP service, which can't be had here.
// It places no real calls: it keeps the calls in memory and answers makeCall, getCallInformation and
// endCall (SOAP 1.1, document/literal, wrapped) on 127.0.0.1 only.
namespace ThirdPartyCallStandIn{
	using System;
	using System.Collections.Generic;
	using System.Net;
	using System.Security;
	using System.Text;
	using System.Threading;
	using System.Xml;

	public class StandInService {

		const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
		const string ServiceNamespace = "http://telephony.example/2007/10/Session/ThirdPartyCall";

		class Call {
			public DateTime StartTime = DateTime.Now;
			public DateTime? EndTime;
			public string CallStatus = "CALL_INITIAL";
			public string CallTerminationCause = "CALL_NOT_TERMINATED";
		}

		readonly Dictionary<string, Call> calls = new Dictionary<string, Call>();
		readonly HttpListener listener = new HttpListener();

		public StandInService(int port) {
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
		}

		public void Start() {
			listener.Start();
			Thread thread = new Thread(Serve);
			thread.IsBackground = true;
			thread.Start();
		}

		public void Stop() {
			listener.Close();
		}

		void Serve() {
			while (true) {
				HttpListenerContext context;
				try {
					context = listener.GetContext();
				} catch (Exception) {
					return; // the listener was stopped
				}
				Answer(context);
			}
		}

		void Answer(HttpListenerContext context) {
			string body;
			try {
				XmlDocument request = new XmlDocument();
				request.Load(context.Request.InputStream);
				XmlNamespaceManager names = new XmlNamespaceManager(request.NameTable);
				names.AddNamespace("soap", SoapNamespace);
				XmlElement operation = (XmlElement)request.SelectSingleNode("/soap:Envelope/soap:Body/*", names);
				body = "<" + operation.LocalName + "Response xmlns=\"" + ServiceNamespace + "\">" + Perform(operation) + "</" + operation.LocalName + "Response>";
				context.Response.StatusCode = 200;
			} catch (ArgumentException e) {
				body = "<soap:Fault><faultcode>soap:Client</faultcode><faultstring>" + SecurityElement.Escape(e.Message) + "</faultstring><detail/></soap:Fault>";
				context.Response.StatusCode = 500;
			}
			byte[] bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + SoapNamespace + "\"><soap:Body>" + body + "</soap:Body></soap:Envelope>");
			context.Response.ContentType = "text/xml; charset=utf-8";
			context.Response.ContentLength64 = bytes.Length;
			context.Response.OutputStream.Write(bytes, 0, bytes.Length);
			context.Response.Close();
		}

		string Perform(XmlElement operation) {
			switch (operation.LocalName) {
				case "makeCall":
					string callId = Guid.NewGuid().ToString("N");
					calls[callId] = new Call();
					return Element("callId", callId);
				case "getCallInformation":
					Call call = Find(operation);
					int duration = (int)((call.EndTime ?? DateTime.Now) - call.StartTime).TotalSeconds;
					return "<callInformation>" + Element("callStatus", call.CallStatus)
						+ Element("startTime", XmlConvert.ToString(call.StartTime, XmlDateTimeSerializationMode.RoundtripKind))
						+ Element("duration", duration.ToString()) + Element("callTerminationCause", call.CallTerminationCause)
						+ Element("callConnected", "false") + "</callInformation>";
				case "endCall":
					Call ended = Find(operation);
					if (ended.EndTime == null) {
						ended.EndTime = DateTime.Now;
					}
					ended.CallStatus = "CALL_TERMINATED";
					ended.CallTerminationCause = "CALL_TERMINATED_BY_CONTROLLER";
					return Element("status", "Success");
				default:
					throw new ArgumentException("Unknown operation: " + operation.LocalName);
			}
		}

		Call Find(XmlElement operation) {
			XmlNode callId = operation["callId", ServiceNamespace];
			Call call;
			if (callId == null || !calls.TryGetValue(callId.InnerText, out call)) {
				throw new ArgumentException("Unknown callId: " + (callId == null ? "(none)" : callId.InnerText));
			}
			return call;
		}

		static string Element(string name, string value) {
			return "<" + name + ">" + SecurityElement.Escape(value) + "</" + name + ">";
		}
	}
}
