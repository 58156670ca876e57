// Unity 引擎的替身：只有腳本用到的成員
using System.IO;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public void SendMessage(string methodName)
		{
			// A missing method throws here; Unity only logs an error.
			GetType().GetMethod(methodName, BindingFlags.Instance|BindingFlags.Public|BindingFlags.NonPublic).Invoke(this, null);
		}
	}

	public class TextAsset
	{
		public string text;

		public TextAsset(string text)
		{
			this.text=text;
		}

		public override string ToString()
		{
			return text;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			System.Console.WriteLine(message);
		}
	}

	public static class Resources
	{
		public static TextAsset Load(string path)
		{
			string file=System.AppContext.BaseDirectory+"Resources/"+path+".xml";
			return File.Exists(file) ? new TextAsset(File.ReadAllText(file)) : null;
		}
	}
}
