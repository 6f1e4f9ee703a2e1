/*
 * Provides a window for searching, replacing and rewriting NC program text held in F6textBox1. The
 * search keeps its position in findStartIndex: each hit moves it past the match, and getLine1
 * moves it to the caret on every click or key release, so a search continues from where the user
 * last put the cursor. Replace acts only while the selection equals the search string, so it
 * follows a search. The other buttons rewrite the whole text: marking or dropping characters
 * outside the NC character sets, narrowing and upper-casing, stripping parenthesized comments,
 * removing or adding N numbers, and trimming leading whitespace or blank lines. On Load the search
 * and replace strings come from Settings.Default, and on FormClosed they go back there. On
 * closing, the user is asked whether to copy changed text into the main form's textBox1.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Text;

namespace NC2T
{
	/// <summary>
	/// NC検索・置換 の概要の説明です。
	/// </summary>
	public class Form6 : System.Windows.Forms.Form
	{
		public System.Windows.Forms.TextBox F6textBox1;
		private System.Windows.Forms.Label F6label_LINE1;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.TextBox F6textBoxRep;
		private System.Windows.Forms.TextBox F6textBoxSea;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ToolTip F6toolTip;
		private System.Windows.Forms.Button button14;
		private System.Windows.Forms.Button button13;
		private System.Windows.Forms.Button button12;
		private System.Windows.Forms.Button button11;
		private System.Windows.Forms.Button button10;
		private System.Windows.Forms.Button button9;
		private System.Windows.Forms.Button button8;
		private System.Windows.Forms.Button button7;
		private System.Windows.Forms.Button button6;
	
		/// <summary>
		/// Character index where the next NC_Search starts. NC_Search sets it just past each match
		/// and back to 0 when nothing more is found, and getLine1 sets it to the caret.
		/// </summary>
		int		findStartIndex = 0;		//　検索開始位置
		/// <summary>
		/// Index of the last match. NC_Replace reuses it as the start of the selected text it
		/// overwrites.
		/// </summary>
		int		findPoint = 0;			//　検索した文字列の位置
		
		/// <summary>
		/// While false, FormClosing runs its confirmation dialogs.
		/// </summary>
		bool	CloseCheck = false;

		/// <summary>
		/// Character sets that button6 and button8 treat as NC text; each set ending in "A" holds
		/// the full-width forms of its plain counterpart. Number includes the decimal point, and
		/// Address includes '#', '(' and ')'.
		/// </summary>
		public string Delmiter = "[]+-*/= ";
		public string DelmiterA = "［］＋－＊／＝　";
		public string Number =  "0123456789.";
		public string NumberA = "０１２３４５６７８９．";
		public string Address = "ABCDEFGHIJKLMNOPQRSTUVWXYZ#()";
		public string AddressA = "ＡＢＣＤＥＦＧＨＩＪＫＬＭＮＯＰＱＲＳＴＵＶＷＸＹＺ＃（）";
		public string AddressL = "abcdefghijklmnopqrstuvwxyz";
		public string AddressLA = "ａｂｃｄｅｆｇｈｉｊｋｌｍｎｏｐｑｒｓｔｕｖｗｘｙｚ";

		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public Form6()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}
		
		/// <summary>
		/// An empty search string is refused because IndexOf("") matches at the start index itself,
		/// so the search would select nothing and never advance.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			if(F6textBox1.Text == "" || F6textBoxSea.Text == "")	return;	//　nullの処理
			NC_Search(F6textBox1.Text, F6textBoxSea.Text);
		}

		/*　検索	*/
		private void NC_Search(string NC_text, string T_Search)
		{
			int searchLength = T_Search.Length;
			// The text can have been shortened since the last search, and IndexOf throws when the
			// start index exceeds the length, so the search restarts from 0.
			if(findStartIndex > NC_text.Length) findStartIndex = 0;
			findPoint = NC_text.IndexOf(T_Search, findStartIndex);  // 検索
		
			if(findPoint == -1)
			{	//　文字列が見つからなかった。文字列の最後まで検索し終えた
				// Removing every occurrence changes the length only if the search string occurs
				// somewhere. For example, with "G01 G01" and "G01", after the second hit
				// findStartIndex is 7 and IndexOf returns -1, but the text still contains G01, so
				// the user is told the search wrapped.
				if (NC_text.Length != NC_text.Replace(T_Search, "").Length && findStartIndex != 0)
				{	//　文字列が見つからない（最後まで検索した場合に「先頭から」戻る）
					MessageBox.Show(T_Search + " を最後まで検索しました。\n（最初に戻ります。）");
				}
				else
				{
					MessageBox.Show(T_Search + " は見つかりませんでした。");
				}
				findStartIndex = 0; //　検索開始位置を先頭に戻す
			}
			else
			{
				F6textBox1.Select(findPoint, searchLength);  //検索した文字列の位置へ移動
				F6textBox1.ScrollToCaret();
				// The next search starts just after this match, so matches never overlap.
				// Searching "AA" in "AAA" finds index 0, then finds nothing from index 2.
				findStartIndex = findPoint + searchLength;  //次の検索開始位置の指定
				F6textBox1.Focus(); // TextBoxにフォーカスを当てる

				string beforeText = F6textBox1.Text.Substring(0,findStartIndex);
				string[] l_found = beforeText.Split('\n');
				int i_found = l_found.Length;
				F6label_LINE1.Text = i_found + " 行目 / " + F6textBox1.Lines.Length.ToString() + " 行";
			}
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			if(F6textBox1.Text == "" || F6textBoxSea.Text == "")	return;	//　nullの処理
			NC_Replace(F6textBox1.Text, F6textBoxSea.Text, F6textBoxRep.Text);
		}

		/*　置換	*/
		private void NC_Replace(string NC_text, string T_Search, string T_Replace)
		{
			// The comparison is exact and case-sensitive, so only a selection left by NC_Search,
			// or an identical one made by hand, is replaced.
			if(F6textBox1.SelectedText != T_Search) return;  //　選択しているテキストがなければ処理を抜ける

			findPoint = F6textBox1.SelectionStart;
			// The new text is rebuilt by cutting the match out at the selection start and
			// inserting the replacement there. The replacement is then selected so it stays
			// visible.
			NC_text = NC_text.Remove(findPoint, T_Search.Length);  // 置換後のテキスト
			F6textBox1.Text = NC_text.Insert(findPoint, T_Replace);    // TextBoxに置換後のテキスト格納
			F6textBox1.Select(findPoint, T_Replace.Length);  // 置換後のテキストを選択
			F6textBox1.ScrollToCaret();
			F6textBox1.Focus(); // TextBoxにフォーカスを当てる
		}
		private void button3_Click(object sender, System.EventArgs e)
		{
			if(F6textBox1.Text == "" || F6textBoxSea.Text == "")	return;	//　nullの処理
			NC_ReplaceAll(F6textBox1.Text, F6textBoxSea.Text, F6textBoxRep.Text);
		}

		/*　全て置換	*/
		private void NC_ReplaceAll(string NC_text, string T_Search, string T_Replace)
		{
			// Occurrences = characters removed ÷ search length, counted without overlap as
			// String.Replace does. For "X1Y1X1" and "X1": (6 − 2) / 2 = 2.
			int findcount = (NC_text.Length - NC_text.Replace(T_Search, "").Length) / T_Search.Length;
			if(findcount > 0)
			{
				F6textBox1.Text = NC_text.Replace(T_Search, T_Replace);
				MessageBox.Show(T_Search + " を合計 " + findcount.ToString() + " 個\n" + T_Replace + " に置換しました。");
			}
			else
			{	//　文字列が見つからなかった
				MessageBox.Show(T_Search + "\nは見つかりませんでした。");
			}
		}

		private void Form6_Load(object sender, System.EventArgs e)
		{
			// Restores the last search and replace strings. The colour scheme then follows the
			// D_F1WBcheck setting: black on white, or the system window colours.
			F6textBoxSea.Text = Properties.Settings.Default.D_F6textBoxSea;
			F6textBoxRep.Text = Properties.Settings.Default.D_F6textBoxRep;

			// チェックボックスでの背景色の設定・保存
			if(Properties.Settings.Default.D_F1WBcheck)		//F1WBcheck_F1
			{
				//　チェックしている（黒背景：白文字）
				F6textBox1.BackColor = Color.Black;
				F6textBox1.ForeColor = Color.White;

				F6textBoxSea.BackColor = Color.Black;
				F6textBoxSea.ForeColor = Color.White;

				F6textBoxRep.BackColor = Color.Black;
				F6textBoxRep.ForeColor = Color.White;				
			}
			else
			{
				//　チェックしていない（標準の色）
				F6textBox1.BackColor = System.Drawing.SystemColors.Window;
				F6textBox1.ForeColor = System.Drawing.SystemColors.WindowText;

				F6textBoxSea.BackColor = System.Drawing.SystemColors.Window;
				F6textBoxSea.ForeColor = System.Drawing.SystemColors.WindowText;

				F6textBoxRep.BackColor = System.Drawing.SystemColors.Window;
				F6textBoxRep.ForeColor = System.Drawing.SystemColors.WindowText;
			}
		}
		
		private void Form6_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// Stores the strings in Settings.Default; nothing here calls Save.
			Properties.Settings.Default.D_F6textBoxSea = F6textBoxSea.Text;
			Properties.Settings.Default.D_F6textBoxRep = F6textBoxRep.Text;
		}

		private void Form6_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if(! CloseCheck)
			{
				// The question is asked only when the working text differs from the main form's
				// textBox1. Yes copies it back, No closes without copying, and Cancel keeps the
				// window open. The default button is the second one, so Enter does not copy.
				if (Form1.Form1Instance.textBox1.Text != F6textBox1.Text)
				{	//　テキストを置き換えるかのMsg
					DialogResult result = MessageBox.Show("              NC2T本体の Main テキストと置き換えますか？", 
						"テキストが変更があります",MessageBoxButtons.YesNoCancel,
						MessageBoxIcon.None, MessageBoxDefaultButton.Button2);

					if (result == DialogResult.Yes)
					{	//　置き換えて閉じる
						Form1.Form1Instance.textBox1.Text = F6textBox1.Text;
					}
					else if (result == DialogResult.No)
					{	// テキストを置き換えずに閉じる
					}
					else if (result == DialogResult.Cancel)
					{	//　閉じない
						e.Cancel = true;
					}
				}
				else
				{
					// With no changes, the user only confirms closing. Cancel keeps the window
					// open.
					DialogResult result = MessageBox.Show("「検索・置換」のウインドウを閉じますか？", 
						"テキストの変更はありません",MessageBoxButtons.OKCancel,
						MessageBoxIcon.None, MessageBoxDefaultButton.Button2);

					if (result == DialogResult.Yes)
					{
					}
					else if (result == DialogResult.Cancel)
					{	//　閉じない
						e.Cancel = true;
					}
				}
			}
		}

		private void F6textBox1_Click(object sender, System.EventArgs e)
		{
			getLine1();
		}

		private void F6textBox1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			getLine1();
		}

		/// <summary>
		/// Shows the caret line as the count of '\n' before SelectionStart, plus one, next to the
		/// total line count. It also moves findStartIndex to the caret, so the next search starts
		/// there.
		/// </summary>
		private void getLine1()
		{	//　読み取った行数の表記
			if(F6textBox1.Lines.Length == 0)
			{	//　最終行が改行コードで終わっている際	＜1行に　\r\n  で終わっている時＞
				int lineNo = F6textBox1.Text.Substring(0,F6textBox1.SelectionStart).Split('\n').Length;
				F6label_LINE1.Text = lineNo + " 行目 / " + (F6textBox1.Lines.Length+1).ToString() + " 行";
			}
			else
			{	//　最終行に　\r\n で終わっていない時
				int lineNo = F6textBox1.Text.Substring(0,F6textBox1.SelectionStart).Split('\n').Length;
				F6label_LINE1.Text = lineNo + " 行目 / " + F6textBox1.Lines.Length.ToString() + " 行";
			}
			findStartIndex = F6textBox1.SelectionStart; ;
		}


		// ↓ここから"ドラッグアンドドロップ"メソッド　　ーーーーーー　☆　複数ファイルがドロップされた際
		private void F6textBox1_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			string[] fileNames = (string[])e.Data.GetData(DataFormats.FileDrop);

			// Only the first dropped file is used.
			string fileName1 = fileNames[0];			//　テキスト情報のファイル先をセット（入力）

			try
			{	//　ファイルが使用中かチェック
				// Opening a reader first tests that the file can be opened; the box is cleared
				// only if that succeeds. The file is then read in full with code page 932.
				using (System.IO.StreamReader openedFile = new System.IO.StreamReader(fileName1))
				{
					//　ファイルを開けたら、テキスト情報をクリアする
					F6textBox1.Clear();
				}

				//　ファイルのテキスト情報を読み込む
				System.IO.StreamReader sr = new System.IO.StreamReader(fileName1, Encoding.GetEncoding(932));
				F6textBox1.Text = sr.ReadToEnd();  // ファイル内のテキストを文字列に
				sr.Close();
			}
			catch
			{	//　ファイルが使用中なら、return リターン処理
				// Any exception from opening or reading lands here and is reported as the file
				// being in use.
				MessageBox.Show(fileName1 + " は、\n別のプロセスで使用されているため、アクセスできませんでした。");
				return;
			}
		}
		private void F6textBox1_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// A drop is accepted as a copy only when the data carries a file list.
			e.Effect = (e.Data.GetData(DataFormats.FileDrop) == null) ? DragDropEffects.None : DragDropEffects.Copy;
		}
// ↑ここまで　ドラッグアンドドロップ・・・・・


		private void button6_Click(object sender, System.EventArgs e)
		{
			// Walks the text one character at a time. Characters in any set, plus CR, LF, ';' and
			// '%', are kept; anything else becomes '?'. Keeping CR and LF preserves line breaks.
			// Tabs and non-NC characters become '?', so "G01 X1;あ" turns into "G01 X1;?".
			string text1 = F6textBox1.Text;
			
			StringBuilder sb = new StringBuilder();
			string c = "";
			if(text1 == "") return;

			try
			{
				do
				{
					c = text1.Substring(0,1);
					if(Delmiter.IndexOf(c) > -1 || Address.IndexOf(c) > -1 ||
						Number.IndexOf(c) > -1 || c == "\n" || c == "\r" ||
						c == ";" || c == "%" || DelmiterA.IndexOf(c) > -1 ||
						AddressA.IndexOf(c) > -1 || NumberA.IndexOf(c) > -1 ||
						AddressL.IndexOf(c) > -1 || AddressLA.IndexOf(c) > -1)
						{
							sb.Append(c);
						}
						else
						{
							sb.Append("?");
						}
					text1 = text1.Substring(1, text1.Length-1);
				}while(text1 != "");
				F6textBox1.Text = sb.ToString();
			}
			catch
			{
				MessageBox.Show("処理出来出来ませんでした。＜(＿　＿)＞");
			}
		}

		private void button7_Click(object sender, System.EventArgs e)
		{
			string text1 = F6textBox1.Text;
			// Removes every '?', including any that were in the text before button6 ran.
			F6textBox1.Text = text1.Replace("?","");
		}

		private void button8_Click(object sender, System.EventArgs e)
		{
			string text1 = F6textBox1.Text;
			
			StringBuilder sb = new StringBuilder();
			string c = "";
			if(text1 == "") return;
			
			try
			{
				do
				{
					c = text1.Substring(0,1);
					if(Delmiter.IndexOf(c) > -1 || Address.IndexOf(c) > -1 ||
						Number.IndexOf(c) > -1 || c == "\n" || c == "\r" ||
						c == ";" || c == "%")
						{
							sb.Append(c);
						}
					else if(DelmiterA.IndexOf(c) > -1 ||
						AddressA.IndexOf(c) > -1 || NumberA.IndexOf(c) > -1)
						{
							sb.Append(Microsoft.VisualBasic.Strings.StrConv(c, Microsoft.VisualBasic.VbStrConv.Narrow, 0));
						}
					else if(AddressL.IndexOf(c) > -1)
						{
							sb.Append(c.ToUpper());
						}
					else if(AddressLA.IndexOf(c) > -1)
						{
							sb.Append(Microsoft.VisualBasic.Strings.StrConv(c, Microsoft.VisualBasic.VbStrConv.Narrow, 0).ToUpper());
						}
					text1 = text1.Substring(1, text1.Length-1);
				}while(text1 != "");
				F6textBox1.Text = sb.ToString();
			}
			catch
			{
				MessageBox.Show("処理出来出来ませんでした。＜(＿　＿)＞");
			}
		}

		private void button9_Click(object sender, System.EventArgs e)
		{
			// Replaces the text with the D_F6textBox1First setting.
			F6textBox1.Text = Properties.Settings.Default.D_F6textBox1First;
		}

		private void button10_Click(object sender, System.EventArgs e)
		{
			string text2 = "";
			int fn = 0;
			int ln = 0;
			string read1 = F6textBox1.Text;

			try
			{
				// Each pass removes the first '(' up to the first ')'. The loop ends when no '('
				// remains, or on the error branch; either way the removals so far are written back
				// at the end.
				while(true)
				{
					if(read1.IndexOf("(") > -1 && read1.IndexOf(")") > -1)
					{
						fn = read1.IndexOf('(');
						ln = read1.IndexOf(')');
						// If a newline lies between '(' and the first ')', that comment is
						// unclosed on its line, so the text from '(' to the end of that line is
						// removed, stopping before CR or LF. For example, "G00(A\r\nX1)" becomes
						// "G00\r\nX1)". The next pass then finds no '(' and stops.
						if(read1.IndexOf('\n', fn) < ln && read1.IndexOf('\n', fn) > -1) 
						{	//　その行に ")" がない場合は、その行末まで削除
							read1 = read1.Remove(fn, read1.IndexOfAny(new char[] {'\r', '\n'}, fn) - fn);
							continue;
						}
						text2 = read1.Substring(fn, ln - fn + 1);
						// Replace removes every copy of this exact comment, so "(A)G00(A)" loses
						// both comments in one pass.
						read1 = read1.Replace(text2, "");
					}
					else if(read1.IndexOf("(") > -1 && read1.IndexOf(")") == -1)
					{	//　"(" はあるが ")" はない場合	＜1行に ')' がなかったり、' 、' で改行でないと削除すると問題が発生＞
						// When there is a '(' but no ')' anywhere, the text from '(' to the end of
						// its line is removed. If no newline follows, the error is shown and the
						// loop stops.
						if(read1.IndexOf('\n', read1.IndexOf('(')) > -1)
						{	//　次の改行まで削除
							fn = read1.IndexOf('(');
							ln = read1.IndexOf('\n', fn);
							text2 = read1.Substring(fn, read1.IndexOfAny(new char[] {'\r', '\n'}, fn) - fn);
							read1 = read1.Replace(text2, "");
						}
						else
						{
							MessageBox.Show("コメントの（）を削除する際にエラーが発生しました。","エラー",
								MessageBoxButtons.OK, MessageBoxIcon.Error);
							break;
						}
					}
					else
					{	//　特に " ( " がなければ抜ける
						break;
					}
				}
				F6textBox1.Text = read1;
			}
			catch
			{
				MessageBox.Show("コメントの（）を削除する際にエラーが発生しました。","エラー",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
			
		private void button11_Click(object sender, System.EventArgs e)
		{
			if(F6textBox1.Text == "") return;
			NNumberdDelete();
		}

		/// <summary>
		/// Removes an "N" sequence number at the start of each line, after at most one leading
		/// whitespace character, which is kept. On the first line the digits and any spaces after
		/// them are dropped up to the next character. On later lines only digits are dropped, so a
		/// following space stays. Example: "N10 G00\r\nN20 X1" becomes "G00\r\n X1".
		/// </summary>
		private void NNumberdDelete()
		{
			string text1 = F6textBox1.Text;
			
			StringBuilder sb = new StringBuilder();
			string c = "";
			try
			{
				c = text1.Substring(0,1);
				if(c == " " || c == "　" || c == "\t")
				{
					sb.Append(c);
					text1 = text1.Substring(1, text1.Length-1);
					if(text1 != "")
					{
						c = text1.Substring(0,1);
						if(c == "N")
						{	//＜ 'N' 削除　＞
							text1 = text1.Substring(1, text1.Length-1);
							while(text1 != "")
							{	//　半角数字以外になるまで削除
								c = text1.Substring(0,1);
								if(Number.IndexOf(c) <= -1 && c != " " && c != "　" && c != "\t")
								{
									sb.Append(c);
									break;
								}
								text1 = text1.Substring(1, text1.Length-1);
							}
						}
						else
							sb.Append(c);
					}
					else
					{	//　文字が1文字の時は
						F6textBox1.Text = sb.ToString();
						return;
					}
				}
				else if(c == "N")
				{	//＜'N' 削除＞
					text1 = text1.Substring(1, text1.Length-1);
					while(text1 != "")
					{	//　半角数字以外になるまで削除
						c = text1.Substring(0,1);
						if(Number.IndexOf(c) <= -1 && c != " " && c != "　" && c != "\t")
						{
							sb.Append(c);
							break;
						}
						text1 = text1.Substring(1, text1.Length-1);
					}
				}
				else
					sb.Append(c);

				text1 = text1.Substring(1, text1.Length-1);
				if(text1 == "")
				{	//　文字が1文字の時は
					F6textBox1.Text = sb.ToString();
					return;
				}
				do
				{
					c = text1.Substring(0,1);
					if(c == "\n")
					{
						sb.Append(c);
						text1 = text1.Substring(1, text1.Length-1);
						if(text1 == "")
						{
							break;
						}
						c = text1.Substring(0,1);
						if(c == " " || c == "　" || c == "\t")
						{
							sb.Append(c);
							text1 = text1.Substring(1, text1.Length-1);
							c = text1.Substring(0,1);
							if(c == "N")
							{	//＜ 'N' 削除　＞
								text1 = text1.Substring(1, text1.Length-1);
								while(text1 != "")
								{	//　半角数字以外になるまで削除
									c = text1.Substring(0,1);
									if(Number.IndexOf(c) < 0)
									{
										sb.Append(c);
										break;
									}
									text1 = text1.Substring(1, text1.Length-1);
								}
							}
							else
								sb.Append(c);
						}
						else if(c == "N")
						{	//＜'N' 削除＞
							text1 = text1.Substring(1, text1.Length-1);
							// On later lines, an 'N' followed by an Address character is kept
							// together with that character, and no digits are removed.
							c = text1.Substring(0,1);	// Nの次の文字を見て、"O" ならば "N" を保留（"N"更新でないため）、O番号が消える。
							if(Address.IndexOf(c) > -1)		// Nの次の文字がアドレスならそのまま"N"を残す
							{
								sb.Append("N" + c);
							}
							else
							{
								while(text1 != "")
								{	//　半角数字以外になるまで削除
									c = text1.Substring(0,1);
									if(Number.IndexOf(c) < 0)
									{
										sb.Append(c);
										break;
									}
									text1 = text1.Substring(1, text1.Length-1);
								}
							}
						}
						else
							sb.Append(c);
					}
					else
						sb.Append(c);
					text1 = text1.Substring(1, text1.Length-1);
				}while(text1 != "");
				F6textBox1.Text = sb.ToString();
			}
			catch
			{
				MessageBox.Show("処理出来出来ませんでした。＜(＿　＿)＞");
			}
		}

		/// <summary>
		/// Existing numbers are removed first so they are not doubled. Then "N&lt;count&gt; " is
		/// inserted before the first character of each line, counting from 1. Lines starting with
		/// 'O' are not numbered, nor are lines whose first character is '%' (first line only) or
		/// CR/LF. Example: "G00\r\n  X1\r\nO100" becomes "N1 G00\r\nN2 X1\r\nO100".
		/// </summary>
		private void button12_Click(object sender, System.EventArgs e)
		{
			if(F6textBox1.Text == "") return;
			NNumberdDelete();	// check,Nnの消去のチェック

			string text1 = F6textBox1.Text;
			StringBuilder sb = new StringBuilder();
			string c = "";
			string temp = "";
			int NCount = 1;
			try
			{
				c = text1.Substring(0,1);
				// On the first line, one leading whitespace character is kept and the number goes
				// after it.
				if(c == " " || c == "　" || c == "\t")
				{
					sb.Append(c);
					text1 = text1.Substring(1, text1.Length-1);	// 先頭の空白の次の文字
					if(text1 == "")
					{	//　文字が1文字の時は
						F6textBox1.Text = sb.ToString();
						return;
					}
					c = text1.Substring(0,1);
					if(c == "O" || c == "\n" || c == "%")
					{	//　行先頭にスペースがあり、頭の文字が "O" "\n" の場合、N番号をつけない
						sb.Append(c);
					}
					else
					{
//======　N番号をつける処理　=====
						sb.Append("N" + NCount + " " + c);
						NCount = NCount + 1;
//============
					}
				}
				else if(c == "O" || c == "\n" || c == "%")
				{	//　行先頭にスペースがなく、頭の文字が "O" "\n" の場合、N番号をつけない
					sb.Append(c);
				}
				else if(c != "\n")
				{	//　行先頭にスペースはなく、頭の文字が改行でないなら、N番号を付与する
//======　N番号をつける処理　=====
					sb.Append("N" + NCount + " " + c);
					NCount = NCount + 1;
//============
				}
				else
					sb.Append(c);

				text1 = text1.Substring(1, text1.Length-1);
				if(text1 == "")
				{
					F6textBox1.Text = sb.ToString();
					return;
				}
				do
				{
					c = text1.Substring(0,1);
					if(c == "\n")
					{
						sb.Append(c);
						text1 = text1.Substring(1, text1.Length-1);		// 改行の次の文字
						if(text1 == "")
						{
							break;
						}
						c = text1.Substring(0,1);
						if(c == " " || c == "　" || c == "\t")
						{
							// On later lines the leading whitespace is collected in temp and
							// dropped once a numbered character follows. If the run ends at '\n',
							// the whitespace is put back without a number.
							temp += c;
							text1 = text1.Substring(1, text1.Length-1); // 改行の次の文字の次
							while(text1 != "")
							{	//　空白以外になるまで空白を取り除く
								c = text1.Substring(0,1);
								if(c == " " || c == "　" || c == "\t")
								{
									temp += c;
								}
								else
								{
									if(c == "\n")	//　空白の削除が行末まで削除しているならば、追加ないままに戻る
									{
										sb.Append(temp + c);
										break;
									}
//======　N番号をつける処理　=====
									sb.Append("N" + NCount + " " + c);
									NCount = NCount + 1;
//============
									break;
								}
								text1 = text1.Substring(1, text1.Length-1);
							}
							temp = "";
						}
						else if(c == "O" || c == "\r" || c == "\n")
						{	//　行先頭にスペースがなく、頭の文字が "O" "\n" の場合、N番号をつけない
							sb.Append(c);
						}
						else
						{
//======　N番号をつける処理　=====
							sb.Append("N" + NCount + " " + c);
							NCount = NCount + 1;
//============
						}
					}
					else
						sb.Append(c);
					text1 = text1.Substring(1, text1.Length-1);
				}while(text1 != "");
				F6textBox1.Text = sb.ToString();
			}
			catch
			{
				MessageBox.Show("処理出来出来ませんでした。＜(＿　＿)＞");
			}
		}

		private void button13_Click(object sender, System.EventArgs e)
		{
			if(F6textBox1.Text == "") return;
			string text1 = F6textBox1.Text;
			StringBuilder sb = new StringBuilder();
			string c = "";
			text1 = text1 + "\r\n";
			try
			{
				c = text1.Substring(0,1);
				// Leading spaces, full-width spaces and tabs are dropped from each line. The first
				// non-whitespace character is kept, so "  G00\r\n\tX1" becomes "G00\r\nX1". A line
				// with only whitespace becomes empty.
				if(c == " " || c == "　" || c == "\t")
				{
					text1 = text1.Substring(1, text1.Length-1);
					if(text1 == "")
					{	//　文字が1文字の時は
						F6textBox1.Text = sb.ToString();
						return;
					}
					while(text1 != "")
					{	//　空白以外になるまで削除
						c = text1.Substring(0,1);
						if(c != " " && c != "　" && c != "\t")
						{
							sb.Append(c);
							break;
						}
						text1 = text1.Substring(1, text1.Length-1);
					}
				}
				else
					sb.Append(c);

				text1 = text1.Substring(1, text1.Length-1);
				if(text1 == "")
				{	//　文字が1文字の時は
					F6textBox1.Text = sb.ToString();
					return;
				}
				do
				{
					c = text1.Substring(0,1);
					if(c == "\n")
					{
						sb.Append(c);
						text1 = text1.Substring(1, text1.Length-1);
						if(text1 == "")
						{
							break;
						}
						c = text1.Substring(0,1);
						if(c == " " || c == "　" || c == "\t")
						{
							text1 = text1.Substring(1, text1.Length-1);
							if(text1 == "")
							{
								F6textBox1.Text = sb.ToString();
								break;
							}
							while(text1 != "")
							{	//　空白以外になるまで削除
								c = text1.Substring(0,1);
								if(c != " " && c != "　" && c != "\t")
								{
									sb.Append(c);
									break;
								}
								text1 = text1.Substring(1, text1.Length-1);
							}
						}
						else
							sb.Append(c);
					}
					else
						sb.Append(c);
					text1 = text1.Substring(1, text1.Length-1);
				}while(text1 != "");
				F6textBox1.Text = sb.ToString(0, sb.Length - 2);	//　末尾に足した改行は除く
			}
			catch
			{
				MessageBox.Show("処理出来出来ませんでした。＜(＿　＿)＞");
			}
		}

		private void button14_Click(object sender, System.EventArgs e)
		{
			if(F6textBox1.Text == "") return;
			string text1 = F6textBox1.Text;
			try
			{
				// Bare LF pairs are merged first. Then runs of five, four, three and two CRLFs are
				// each collapsed to one, so blank lines disappear. Seven CRLFs, for instance,
				// become three after the first pass and one after the third. Lines holding only
				// spaces are not matched.
				text1 = text1.Replace("\n\n", "\n");

				text1 = text1.Replace("\r\n\r\n\r\n\r\n\r\n", "\r\n");
				text1 = text1.Replace("\r\n\r\n\r\n\r\n", "\r\n");
				text1 = text1.Replace("\r\n\r\n\r\n", "\r\n");
				text1 = text1.Replace("\r\n\r\n", "\r\n");

				F6textBox1.Text = text1;
			}
			catch
			{
			}
		}


		/// <remarks>
		/// 使用されているリソースに後処理を実行します。
		/// </remarks>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
				{
				if (components != null)
				{
					components.Dispose();
					}
				}
			base.Dispose (disposing);
			}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。コード エディタで
		/// このメソッドの内容を変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.F6textBox1 = new System.Windows.Forms.TextBox();
			this.F6label_LINE1 = new System.Windows.Forms.Label();
			this.button3 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.F6textBoxRep = new System.Windows.Forms.TextBox();
			this.F6textBoxSea = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.button14 = new System.Windows.Forms.Button();
			this.button13 = new System.Windows.Forms.Button();
			this.button12 = new System.Windows.Forms.Button();
			this.button11 = new System.Windows.Forms.Button();
			this.button10 = new System.Windows.Forms.Button();
			this.button9 = new System.Windows.Forms.Button();
			this.button8 = new System.Windows.Forms.Button();
			this.button7 = new System.Windows.Forms.Button();
			this.button6 = new System.Windows.Forms.Button();
			this.F6toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.SuspendLayout();
			// 
			// F6textBox1
			// 
			this.F6textBox1.AllowDrop = true;
			this.F6textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) )));
			this.F6textBox1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.F6textBox1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.F6textBox1.Location = new System.Drawing.Point(12, 49);
			this.F6textBox1.MaxLength = 0;
			this.F6textBox1.Multiline = true;
			this.F6textBox1.Name = "F6textBox1";
			this.F6textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.F6textBox1.Size = new System.Drawing.Size(560, 450);
			this.F6textBox1.TabIndex = 2;
			this.F6textBox1.Click += new System.EventHandler(this.F6textBox1_Click);
			this.F6textBox1.DragDrop += new System.Windows.Forms.DragEventHandler(this.F6textBox1_DragDrop);
			this.F6textBox1.DragEnter += new System.Windows.Forms.DragEventHandler(this.F6textBox1_DragEnter);
			this.F6textBox1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.F6textBox1_KeyUp);
			// 
			// F6label_LINE1
			// 
			this.F6label_LINE1.AutoSize = true;
			this.F6label_LINE1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.F6label_LINE1.ForeColor = System.Drawing.Color.Black;
			this.F6label_LINE1.Location = new System.Drawing.Point(12, 20);
			this.F6label_LINE1.Name = "F6label_LINE1";
			this.F6label_LINE1.Size = new System.Drawing.Size(0, 16);
			this.F6label_LINE1.TabIndex = 20;
			// 
			// button3
			// 
			this.button3.Location = new System.Drawing.Point(510, 27);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(62, 19);
			this.button3.TabIndex = 35;
			this.button3.Text = "全て置換";
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(423, 27);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(70, 19);
			this.button2.TabIndex = 33;
			this.button2.Text = "に置換";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(423, 5);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(149, 19);
			this.button1.TabIndex = 34;
			this.button1.Text = "をカーソル位置から検索";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// F6textBoxRep
			// 
			this.F6textBoxRep.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.F6textBoxRep.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.F6textBoxRep.Location = new System.Drawing.Point(254, 27);
			this.F6textBoxRep.Name = "F6textBoxRep";
			this.F6textBoxRep.Size = new System.Drawing.Size(165, 19);
			this.F6textBoxRep.TabIndex = 32;
			this.F6textBoxRep.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// F6textBoxSea
			// 
			this.F6textBoxSea.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.F6textBoxSea.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.F6textBoxSea.Location = new System.Drawing.Point(254, 5);
			this.F6textBoxSea.Name = "F6textBoxSea";
			this.F6textBoxSea.Size = new System.Drawing.Size(165, 19);
			this.F6textBoxSea.TabIndex = 31;
			this.F6textBoxSea.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(209, 30);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(39, 12);
			this.label4.TabIndex = 30;
			this.label4.Text = "置換 ：";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(209, 8);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(39, 12);
			this.label3.TabIndex = 29;
			this.label3.Text = "検索 ：";
			// 
			// button14
			// 
			this.button14.Location = new System.Drawing.Point(577, 357);
			this.button14.Name = "button14";
			this.button14.Size = new System.Drawing.Size(88, 36);
			this.button14.TabIndex = 56;
			this.button14.Text = "改行のみ\r\n削除";
			this.button14.UseVisualStyleBackColor = true;
			this.button14.Click += new System.EventHandler(this.button14_Click);
			// 
			// button13
			// 
			this.button13.Location = new System.Drawing.Point(577, 315);
			this.button13.Name = "button13";
			this.button13.Size = new System.Drawing.Size(88, 36);
			this.button13.TabIndex = 55;
			this.button13.Text = "先頭のスペース\r\n削除\r\n";
			this.button13.UseVisualStyleBackColor = true;
			this.button13.Click += new System.EventHandler(this.button13_Click);
			// 
			// button12
			// 
			this.button12.Location = new System.Drawing.Point(578, 273);
			this.button12.Name = "button12";
			this.button12.Size = new System.Drawing.Size(88, 36);
			this.button12.TabIndex = 54;
			this.button12.Text = "N番号 付加";
			this.button12.UseVisualStyleBackColor = true;
			this.button12.Click += new System.EventHandler(this.button12_Click);
			// 
			// button11
			// 
			this.button11.Location = new System.Drawing.Point(578, 231);
			this.button11.Name = "button11";
			this.button11.Size = new System.Drawing.Size(88, 36);
			this.button11.TabIndex = 53;
			this.button11.Text = "N番号 削除";
			this.button11.UseCompatibleTextRendering = true;
			this.button11.UseVisualStyleBackColor = true;
			this.button11.Click += new System.EventHandler(this.button11_Click);
			// 
			// button10
			// 
			this.button10.Location = new System.Drawing.Point(577, 189);
			this.button10.Name = "button10";
			this.button10.Size = new System.Drawing.Size(88, 36);
			this.button10.TabIndex = 52;
			this.button10.Text = "(コメント) 削除";
			this.button10.UseVisualStyleBackColor = true;
			this.button10.Click += new System.EventHandler(this.button10_Click);
			// 
			// button9
			// 
			this.button9.Location = new System.Drawing.Point(578, 399);
			this.button9.Name = "button9";
			this.button9.Size = new System.Drawing.Size(88, 60);
			this.button9.TabIndex = 51;
			this.button9.Text = "元に戻す";
			this.button9.UseVisualStyleBackColor = true;
			this.button9.Click += new System.EventHandler(this.button9_Click);
			// 
			// button8
			// 
			this.button8.Location = new System.Drawing.Point(578, 49);
			this.button8.Name = "button8";
			this.button8.Size = new System.Drawing.Size(88, 50);
			this.button8.TabIndex = 50;
			this.button8.Text = "NC装置\r\n転送用";
			this.button8.UseVisualStyleBackColor = true;
			this.button8.Click += new System.EventHandler(this.button8_Click);
			// 
			// button7
			// 
			this.button7.Location = new System.Drawing.Point(578, 147);
			this.button7.Name = "button7";
			this.button7.Size = new System.Drawing.Size(88, 36);
			this.button7.TabIndex = 48;
			this.button7.Text = "？  削除";
			this.button7.UseVisualStyleBackColor = true;
			this.button7.Click += new System.EventHandler(this.button7_Click);
			// 
			// button6
			// 
			this.button6.Location = new System.Drawing.Point(578, 105);
			this.button6.Name = "button6";
			this.button6.Size = new System.Drawing.Size(88, 36);
			this.button6.TabIndex = 49;
			this.button6.Text = "NC以外 ⇒ ？";
			this.button6.UseVisualStyleBackColor = true;
			this.button6.Click += new System.EventHandler(this.button6_Click);
			// 
			// F6toolTip
			// 
			this.F6toolTip.AutoPopDelay = 10000;
			this.F6toolTip.InitialDelay = 500;
			this.F6toolTip.ReshowDelay = 100;
			// 
			// Form6
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(672, 511);
			this.Controls.Add(this.button14);
			this.Controls.Add(this.button13);
			this.Controls.Add(this.button12);
			this.Controls.Add(this.button11);
			this.Controls.Add(this.button10);
			this.Controls.Add(this.button9);
			this.Controls.Add(this.button8);
			this.Controls.Add(this.button7);
			this.Controls.Add(this.button6);
			this.Controls.Add(this.button3);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.F6textBoxRep);
			this.Controls.Add(this.F6textBoxSea);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.F6label_LINE1);
			this.Controls.Add(this.F6textBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form6";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "検索・置換";
			this.TopMost = true;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form6_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form6_FormClosed);
			this.Load += new System.EventHandler(this.Form6_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
