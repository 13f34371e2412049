/*
 * Round-trips the SMS message types through XmlSerializer with the sendsms5 schema as default
 * namespace, checking the element names, nil markers and enum spellings in the written XML, and
 * that an action spelling the enum lacks is refused on reading. Write and Read build their
 * serializers the same way, so both directions agree on the namespace.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Xunit;
using ZenvaLia.SmsService;

public class SmsServiceTests {
	const string Schema = "http://www.zenvalia.co.uk/dtd/sendsms5.xsd";

	static string Write<T>(T message) {
		StringWriter text = new StringWriter();
		new XmlSerializer(typeof(T), Schema).Serialize(text, message);
		return text.ToString();
	}

	static T Read<T>(string xml) {
		return (T)new XmlSerializer(typeof(T), Schema).Deserialize(new StringReader(xml));
	}

	[Fact]
	public void MessagesRoundTripUnderTheSchemaNames() {
		WAPPush push = new WAPPush {
			SimplePush = new SimplePush { LibraryNumber = "12345", TextMessage = "Hello" },
			Indication = new ServiceIndication {
				indication = new indication { href = "http://example.com/", siid = "id-1", action = action.signalhigh, actionSpecified = true },
				info = new[] { new item { pcdata = "text", @class = "note" } }
			}
		};
		string xml = Write(push);
		// The indication element carries xmlns="", so it is written unqualified, outside the
		// schema's default namespace.
		Assert.Contains("<si xmlns=\"\">", xml);
		Assert.Contains("<si-id>id-1</si-id>", xml);
		Assert.Contains("<action>signal-high</action>", xml);
		Assert.Contains("<class>note</class>", xml);
		// siexpiresSpecified is left false, so si-expires is omitted rather than written empty; on
		// reading it stays false.
		Assert.DoesNotContain("si-expires", xml);
		// LibraryNumber and FileUpload were left null yet still appear as xsi:nil elements, and
		// they read back as null.
		Assert.Contains("<LibraryNumber xsi:nil=\"true\" xmlns=\"\" />", xml);
		Assert.Contains("<FileUpload xsi:nil=\"true\" xmlns=\"\" />", xml);

		WAPPush pushBack = Read<WAPPush>(xml);
		Assert.Equal("12345", pushBack.SimplePush.LibraryNumber);
		Assert.Equal("Hello", pushBack.SimplePush.TextMessage);
		Assert.Null(pushBack.LibraryNumber);
		Assert.Null(pushBack.FileUpload);
		Assert.Equal("id-1", pushBack.Indication.indication.siid);
		Assert.Equal(action.signalhigh, pushBack.Indication.indication.action);
		Assert.False(pushBack.Indication.indication.siexpiresSpecified);
		Assert.Equal("note", Assert.Single(pushBack.Indication.info).@class);

		SmartMessage smart = new SmartMessage { LibraryNumber = "7", Data = new byte[] { 1, 2, 255 }, Format = DataFormat.RTTTL, FormatSpecified = true };
		xml = Write(smart);
		// The bytes 1, 2 and 255 are written as the hex text 0102FF, two uppercase digits per
		// byte.
		Assert.Contains("<Data xmlns=\"\">0102FF</Data>", xml);
		Assert.Contains("<Format xmlns=\"\">RTTTL</Format>", xml);
		SmartMessage smartBack = Read<SmartMessage>(xml);
		Assert.Equal(new byte[] { 1, 2, 255 }, smartBack.Data);
		Assert.Equal(DataFormat.RTTTL, smartBack.Format);
	}

	[Fact]
	public void AnActionOutsideTheSchemaIsRefused() {
		// Swapping the written signal-high for signal-max leaves a value that no action member
		// maps to.
		string xml = Write(new WAPPush { Indication = new ServiceIndication { indication = new indication { action = action.signalhigh, actionSpecified = true } } })
			.Replace("signal-high", "signal-max");
		// XmlSerializer reports the unknown enum text as an InvalidOperationException.
		Assert.Throws<InvalidOperationException>(() => Read<WAPPush>(xml));
	}
}
