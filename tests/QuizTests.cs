/*
 * Checks that QuizLoader reads the count in Start and loads a set only while LoadPending is set,
 * that path lookups give null for absent parts, and what xmltext logs.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class QuizTests
{
	[Fact]
	public void QuizLoaderReadsCountThenRequestedSet()
	{
		QuizLoader quiz=new QuizLoader();
		quiz.textfil=new TextAsset("<recipe><table zongshu='2'/><table/><table ciy='b' zqdaan='c' daan1='1' daan2='2' daan3='3' daan4='4' pic='p' jieshi='j'/></recipe>");
		quiz.SendMessage("Start");
		Assert.Equal("2", quiz.zongshu);
		quiz.TableIndex=2;
		quiz.SendMessage("Update");
		Assert.Null(quiz.Prompt);
		quiz.LoadPending=true;
		quiz.SendMessage("Update");
		Assert.Equal("b c 1 2 3 4 p j", string.Join(" ", quiz.Prompt, quiz.CorrectAnswer, quiz.daan1, quiz.daan2, quiz.daan3, quiz.daan4, quiz.Picture, quiz.jies));
		Assert.False(quiz.LoadPending);
	}

	[Fact]
	public void GetValueGivesNullForMissingParts()
	{
		XMLNode xmlN=new XMLParser().Parse("<recipe><table ciy='a'/></recipe>");
		// recipe>0>table>1 asks for a second table that does not exist; the next lookup finds the
		// element but not the pic attribute.
		Assert.Null(xmlN.GetValue("recipe>0>table>1>@ciy"));
		Assert.Null(xmlN.GetValue("recipe>0>table>0>@pic"));
	}

	[Fact]
	public void XmltextLogsEachEntry()
	{
		StringWriter output=new StringWriter();
		// Redirecting Console captures the log, since this Debug stub writes with
		// Console.WriteLine.
		Console.SetOut(output);
		new xmltext().SendMessage("Start");
		Assert.Equal("wave:1 level:1 name:slime\nwave:2 level:3 name:bat\n", output.ToString());
	}
}
