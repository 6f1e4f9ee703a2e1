/*
 * Helpers shared by the test classes: reflection access to private fields and methods, opening
 * Form1 with fresh settings, answering modal dialogs automatically, and pumping the message loop
 * until background analysis ends. The assembly attribute runs tests one at a time, which the
 * static answerTimer and the shared Settings.Default depend on.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NC2T.Properties;
using Xunit;

// WinForms under Mono: one test at a time
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NC2T.Tests
{
    static class TestUtil
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        // private なコントロールやフィールドを取り出す
        public static T Get<T>(object o, string name)
        {
            // The field is looked up by name among instance and static, public and non-public
            // fields of the object's own type; an unknown name gives a null lookup, which throws
            // here.
            return (T)o.GetType().GetField(name, All).GetValue(o);
        }

        // private なハンドラやメソッドを呼ぶ
        public static object Call(object o, string name, params object[] args)
        {
            // An overloaded name makes GetMethod throw an ambiguous-match error, and a call with
            // no args passes an empty array.
            return o.GetType().GetMethod(name, All).Invoke(o, args);
        }

        // 設定を初期値に戻して主画面を開く
        public static Form1 NewForm1(bool osp = false)
        {
            // Reset runs before the form is built so that Form1 starts from default settings.
            Settings.Default.Reset();
            Settings.Default.D_OSP = osp;
            var f = new Form1();
            f.Show();
            Pump();
            return f;
        }

        // textBox1 にプログラムを入れ、プログラム自身の再描画（解析）を待つ
        public static void Analyse(Form1 f, string text)
        {
            f.textBox1.Text = text;
            // Redraw is called directly, and Pump then waits for the analysis it starts.
            Call(f, "Redraw");
            Pump();
        }

        // これ以降に出るメッセージボックス（モーダル画面）を answer で閉じ、その本文を返すリストに残す
        static System.Windows.Forms.Timer answerTimer;
        public static List<string> AnswerMessageBoxes(DialogResult answer)
        {
            // The previous timer is disposed so only one answers; the list returned by the earlier
            // call stops growing.
            answerTimer?.Dispose();
            var texts = new List<string>();
            var t = answerTimer = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (!f.Modal) continue;
                    // A message box keeps its body text in a private msgbox_text field; other
                    // modal forms give their caption instead.
                    var msg = f.GetType().GetField("msgbox_text", All);
                    texts.Add(msg != null ? (string)msg.GetValue(f) : f.Text);
                    // Setting DialogResult closes the modal form, and answer becomes its result.
                    f.DialogResult = answer;
                    break;
                }
            };
            // The timer keeps answering until the next call disposes it or WithSaveDialog stops
            // it.
            t.Start();
            return texts;
        }

        // 解析（BackgroundWorker）と画面の処理が終わるまで待つ
        public static void Pump()
        {
            // One 30 s limit is shared by all forms together.
            var sw = Stopwatch.StartNew();
            foreach (Form f in Application.OpenForms)
            {
                // Forms without a backgroundWorker1 field are skipped.
                var bw = f.GetType().GetField("backgroundWorker1", All)?.GetValue(f) as BackgroundWorker;
                while (bw != null && bw.IsBusy && sw.ElapsedMilliseconds < 30000) { Application.DoEvents(); Thread.Sleep(5); }
            }
            // About 20 more rounds let completion events and repaints run after the workers
            // finish.
            for (int i = 0; i < 20; i++) { Application.DoEvents(); Thread.Sleep(2); }
        }
    }
}
