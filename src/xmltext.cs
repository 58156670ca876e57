/*
 * Loads the Resources asset named test, parses it with SecurityParser, and logs the wave, level
 * and name attributes of each child of the root element.
 */
using UnityEngine;
using System;
using System.Security;
using Mono.Xml;

public class xmltext : MonoBehaviour 
{
	void Start ()
	{
		new XmlLoader ().Read ();
	}

	public class XmlLoader 
	{
		public void Read() 
		{
			SecurityParser sp = new SecurityParser ();
			string url = "test";

			sp.LoadXml (Resources.Load(url).ToString ());
			SecurityElement xml = sp.ToXml ();
			foreach (SecurityElement se in xml.Children) 
			{
				string wave = se.Attribute ("wave");
				string level = se.Attribute ("level");
				string name = se.Attribute ("name");
				Debug.Log ("wave:" + wave + " level:" + level + " name:"+ name);
			}
		}
	}		
}
