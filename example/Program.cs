/*
 * Runs in one of two modes: a single argument naming a RestartOptions member ends the Windows
 * session without forcing it, and two arguments are written to standard output as WAPPush XML
 * under the sendsms5 namespace.
 */
using System;
using System.Xml.Serialization;
using Org.Mentalis.Utilities;
using ZenvaLia.SmsService;

// Usage: Example LIBRARY-NUMBER TEXT, or Example RESTART-OPTION
if (args.Length == 1 && Enum.IsDefined(typeof(RestartOptions), args[0])) {
	// IsDefined compares the string with member names exactly, so a number or a different letter
	// case falls through to the usage check.
	WindowsSession.Exit(Enum.Parse<RestartOptions>(args[0]), false);
	return 0;
}
if (args.Length != 2) {
	Console.Error.WriteLine("usage: Example LIBRARY-NUMBER TEXT | Example RESTART-OPTION");
	return 1;
}
WAPPush push = new WAPPush { SimplePush = new SimplePush { LibraryNumber = args[0], TextMessage = args[1] } };
new XmlSerializer(typeof(WAPPush), "http://www.zenvalia.co.uk/dtd/sendsms5.xsd").Serialize(Console.Out, push);
Console.WriteLine();
return 0;
