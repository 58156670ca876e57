// 代替 Unity 引擎：建立腳本、給資源、送 Start 與 Update
using UnityEngine;

// Start must run first, since it fills zongshu; the loop then covers indexes 1 through that count.
QuizLoader quiz=new QuizLoader();
quiz.textfil=Resources.Load("quiz");
quiz.SendMessage("Start");
for(int i=1;i<=int.Parse(quiz.zongshu);i++)
{
	quiz.TableIndex=i;
	// Update loads the set at TableIndex only while this flag is set, as the tests show.
	quiz.LoadPending=true;
	quiz.SendMessage("Update");
	Debug.Log(string.Join(" ", i, quiz.Prompt, quiz.CorrectAnswer, quiz.daan1, quiz.daan2, quiz.daan3, quiz.daan4, quiz.Picture, quiz.jies));
}
new xmltext().SendMessage("Start");
