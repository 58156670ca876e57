/*
 * Reads quiz entries from an XML TextAsset. Start parses it once and logs the zongshu attribute of
 * table 0. Update, on a frame where LoadPending is set, parses the text again and copies the
 * attributes of the table at TableIndex into the public fields. Set TableIndex before raising
 * LoadPending.
 */
using UnityEngine;

//用xmlparser讀讀XML
public class QuizLoader : MonoBehaviour 
{
	public string zongshu;	//總套數
	public string Prompt;	//詞彙
	public string CorrectAnswer; //正確答案
	public string daan1;	//答案1
	public string daan2;	//答案2
	public string daan3;	//答案3
	public string daan4;	//答案4
	public string Picture;		//圖片名稱

	public bool LoadPending;

	public string jies;
	/// <summary>
	/// Starts at 1 because Start reads table 0 only for zongshu.
	/// </summary>
	public int TableIndex=1;
	public TextAsset  textfil;	// XML檔案

	void Start ()
	{
		string text = textfil.text;	//xml檔內容(字串)
		XMLParser x=new XMLParser();//XMLParser類別元件
		XMLNode xmlN=x.Parse(text);//XMLNode類別元件，使用Parse解析xml檔
		zongshu = xmlN.GetValue("recipe>0>table>"+0+">@zongshu");
		Debug.Log(zongshu);
	}

	void Update () 
	{
		if(LoadPending==true)
		{
			string text = textfil.text;	//xml檔內容(字串)
			XMLParser x=new XMLParser();//XMLParser類別元件
			XMLNode xmlN=x.Parse(text);//XMLNode類別元件，使用Parse解析xml檔
			Prompt = xmlN.GetValue("recipe>0>table>"+TableIndex+">@ciy");
			CorrectAnswer = xmlN.GetValue("recipe>0>table>"+TableIndex+">@zqdaan");
			daan1 = xmlN.GetValue("recipe>0>table>"+TableIndex+">@daan1");
			daan2 = xmlN.GetValue("recipe>0>table>"+TableIndex+">@daan2");
			daan3 = xmlN.GetValue("recipe>0>table>"+TableIndex+">@daan3");
			daan4 = xmlN.GetValue("recipe>0>table>"+TableIndex+">@daan4");
			Picture = xmlN.GetValue("recipe>0>table>"+TableIndex+">@pic");
			jies=xmlN.GetValue("recipe>0>table>"+TableIndex+">@jieshi");
			// Clearing the flag limits each request to one parse; otherwise the XML would be
			// reparsed every frame.
			LoadPending=false;
			
		}
	}
}
