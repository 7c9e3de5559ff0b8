using System;
using System.IO;
using Xunit;

public class TranslatorJobTests {
	[Fact]
	public void NoArgumentPrintsCopyrightAndUsage() {
		StringWriter o = new StringWriter();
		TextWriter old = Console.Out;
		Console.SetOut(o);
		try {
			WScriptParser.splashShown = false;
			WScriptParser.Main(new string[0]);
		} finally {
			Console.SetOut(old);
		}
		Assert.Contains("Copyright 2004-2008", o.ToString());
		Assert.Contains("Usage: ws2cs", o.ToString());
	}
}
