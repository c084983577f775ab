/*
 * Runs the example program with the given arguments and checks what it prints, covering both the
 * timed scroll positions and the ad request calls.
 */
using System;
using System.IO;
using Xunit;

public class ExampleTests {
	static string Run(params string[] args) {
		StringWriter output = new();
		// Redirecting the console captures the ad stub's printed calls as well as the example's
		// own lines.
		Console.SetOut(output);
		Example.Main(args);
		return output.ToString();
	}

	[Fact]
	public void ListScrollsAndRestarts() {
		string output = Run("2");
		Assert.StartsWith("0.25s: 1\n0.5s: 1\n0.75s: 0.875\n1s: 0.75\n", output);
		Assert.Contains("\n2.5s: 1\n", output);
	}

	[Fact]
	public void AdRequestSendsOnlyFieldsSet() {
		Assert.EndsWith("0.75\nrequest\nkeyword games\nagent unity-3.0.3\n", Run("2", "games"));
	}
}
