using System;
using System.Xml.Serialization;
using ZenvaLia.SmsService;

// Usage: Example LIBRARY-NUMBER TEXT
if (args.Length != 2) {
	Console.Error.WriteLine("usage: Example LIBRARY-NUMBER TEXT");
	return 1;
}
WAPPush push = new WAPPush { SimplePush = new SimplePush { LibraryNumber = args[0], TextMessage = args[1] } };
new XmlSerializer(typeof(WAPPush), "http://www.zenvalia.co.uk/dtd/sendsms5.xsd").Serialize(Console.Out, push);
Console.WriteLine();
return 0;
