/*
 * Turns a page's template HTML into a file on disk: either a preview under the prev folder, which
 * the embedded browser then shows, or a publishable page under the hp folder or the configured
 * output folder. The two shorter CreateHtml overloads forward to the full one. The full one fills
 * placeholder tags such as ads, a mail link and image slots from siteConfig, config and the form's
 * text boxes, then writes the result in code page 932. ConvertImage fills one image slot and calls
 * CopyImage to put the picture beside the page. SiteLinkHashtable, shared with the rest of the
 * form, supplies extra key-to-text replacements; one button handler clears it before refreshing
 * the preview, and the others play sounds, open dialogs, pick colours or reset fields.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic;
using ICSharpCode.SharpZipLib.Zip;

namespace WebBrowser
{
	/// <summary>
	/// Form1 の概要の説明です。
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{

	
		//テンポラリファイル生成
		private void CreateHtml(string dataHtml,string fileName,int mode)
		{
			// Uses no subfolder and shows the result, so a mode 0 call both writes the preview and
			// points the browser at it.
			CreateHtml(dataHtml,"",fileName,mode,true);
		}

		/// <summary>
		/// Same as the three-argument form, but the page goes under baseDir, a slash-separated
		/// subfolder that is created if missing.
		/// </summary>
		private void CreateHtml(string dataHtml,string baseDir,string fileName,int mode)
		{
			CreateHtml(dataHtml,baseDir,fileName,mode,true);
		}

		//テンポラリファイル生成
		private void CreateHtml(string dataHtml
			                                  ,string baseDir
			                                  ,string fileName,int mode,bool IsBrowse)
		{

			//念のため最後に行っている改行を削除する。
			dataHtml = dataHtml.Replace("\r\n\r\n\r\n","\r\n");

			// Mode 0 writes a preview under saveDir/prev; any other mode writes the publishable
			// page under saveDir/hp, or under config.SaveHPDir when that is set.
			string saveFileDir;

			if(mode == 0) //プレビュー
			{
				// The preview root is saveDir/prev/DirName, plus baseDir when one is given;
				// without baseDir the folder is created just before writing.
				saveFileDir = saveDir + @"/prev/" + DirName;

				if(!"".Equals(baseDir))
				{
					saveFileDir = saveFileDir + @"/" + baseDir;

					//ディレクトリがなければ作る。

					if(!System.IO.Directory.Exists(saveFileDir))
					{
						System.IO.Directory.CreateDirectory(saveFileDir);
					}
				}

				// Preview files are always written as .html, e.g. "index.php" becomes
				// "index.html", and the browser later navigates to this renamed name.
				fileName = fileName.Replace(".php",".html");

				

				//<% なし版を作り直す
				dataHtml = GetStringPHP_HTMLConvert(dataHtml);
				//「</body>」の直前にアクセス解析
				if(!"".Equals(siteConfig.access_txt1))
				{
					// The search runs on a lower-cased copy, so "</BODY>" also matches, and the
					// index found is used to cut the original text. Only the last closing body tag
					// counts; if none is found, or it sits at position 0, the snippet is not
					// added.
					int indexBodyTag = dataHtml.ToLower().LastIndexOf("</body>");
					if(indexBodyTag > 0)
					{
						string left = dataHtml.Substring(0,indexBodyTag);
						string right = dataHtml.Substring(indexBodyTag,dataHtml.Length - indexBodyTag);
						string AccessStr = siteConfig.access_txt1;
						// In the stored setting %%RN%% stands for a line break, and every "<img"
						// in the snippet gains border=0.
						AccessStr = AccessStr.Replace("%%RN%%","\r\n");
						AccessStr = AccessStr.Replace("<img","<img border=0");
						dataHtml = left + AccessStr  + "\r\n" + right;
					}
				}

				//Google Analytics 1　「<html」の直前にアクセス解析
				if(!"".Equals(siteConfig.google_analytics1_txt))
				{
					// The snippet goes before the last "<html" occurrence; here position 0 is
					// accepted, so a page that starts with that tag gets the snippet at its very
					// start.
					int indexHTML = dataHtml.ToLower().LastIndexOf("<html");
					if(indexHTML >= 0)
					{
						string left = dataHtml.Substring(0,indexHTML);
						string right = dataHtml.Substring(indexHTML,dataHtml.Length - indexHTML);
						string AccessStr = siteConfig.google_analytics1_txt;
						AccessStr = AccessStr.Replace("%%RN%%","\r\n");
						dataHtml = left + AccessStr  + "\r\n" + right;
					}
				}

				//Google Analytics2　「</body>」の直前にアクセス解析
				if(!"".Equals(siteConfig.google_analytics2_txt))
				{
					int indexBodyTag = dataHtml.ToLower().LastIndexOf("</body>");
					if(indexBodyTag > 0)
					{
						string left = dataHtml.Substring(0,indexBodyTag);
						string right = dataHtml.Substring(indexBodyTag,dataHtml.Length - indexBodyTag);
						string AccessStr = siteConfig.google_analytics2_txt;
						AccessStr = AccessStr.Replace("%%RN%%","\r\n");
						dataHtml = left + AccessStr  + "\r\n" + right;
					}
				}

				//トップページへはってある広告まで変換ができてしまうので、
				//一応広告の所だけは<%形式のここで作った文字列を変換して再度戻しを行う
				string ad1 = siteConfig.cm_txt1;
				// The ad settings use the same %%RN%% line-break marker.
				ad1 = ad1.Replace("%%RN%%","\r\n");
				string ad2 = siteConfig.cm_txt2;
				ad2 = ad2.Replace("%%RN%%","\r\n");
				
				dataHtml = dataHtml.Replace("<%広告1%>",ad1);
				dataHtml = dataHtml.Replace("<%広告2%>",ad2);

				string cm1_txt = siteConfig.cm_txt3.Trim();
				string cm2_txt = siteConfig.cm_txt4.Trim();
				
				// In preview, a random-ad slot shows a visible label when its list setting is
				// non-blank after trimming, and vanishes otherwise; the PHP that picks an ad is
				// built only in the web branch.
				if(cm1_txt.Length > 0)
				{
					dataHtml = dataHtml.Replace("<%ランダム広告1%>","&lt;ランダム広告1表示&gt;<br>");
				}else{
					dataHtml = dataHtml.Replace("<%ランダム広告1%>","");
				}

				if(cm2_txt.Length > 0)
				{
					dataHtml = dataHtml.Replace("<%ランダム広告2%>","&lt;ランダム広告2表示&gt;<br>");
				}else{
					dataHtml = dataHtml.Replace("<%ランダム広告2%>","");
				}

				
				//「友達に教える」変換
				string flink1 = siteConfig.flink_txt1;
				string flink2 = siteConfig.flink_txt2;
				string flink3 = siteConfig.flink_txt3;

				//改行を置き換える
				flink3 = flink3.Replace("%%RN%%","\r\n");

				//携帯サイトURLをあてはめる
				string HPURL = this.home_url_txt.Text;
				// The home URL text box value is put into all three link settings before any of
				// them is used.
				flink1 = flink1.Replace("<%携帯サイトURL%>",HPURL);
				flink2 = flink2.Replace("<%携帯サイトURL%>",HPURL);
				flink3 = flink3.Replace("<%携帯サイトURL%>",HPURL);

				//flink文字が存在すれば
				if(flink1.Length > 0 && flink3.Length > 0)
				{
					// Builds a mailto link with flink2 as subject, flink3 as body and flink1 as
					// the visible text; the values go in as they are.
					dataHtml = dataHtml.Replace("<%友達に教える%>","<a href=\"mailto:?subject=" + flink2 + "&body=" + flink3 + "\">" + flink1 + "</a><br>");
				}else{
					// The "<br>"-prefixed form is removed first so that the line break before the
					// placeholder goes with it; the next Replace catches any placeholder left
					// without one.
					dataHtml = dataHtml.Replace("<br><%友達に教える%>","");
					dataHtml = dataHtml.Replace("<%友達に教える%>","");
				}



				//画像１
				dataHtml = this.ConvertImage(mode,dataHtml,"<%image1%>",this.image1_txt,baseDir);
				// The ten slots are filled or removed in turn, and each call also copies that
				// slot's picture into the output image folder chosen by mode.
				dataHtml = this.ConvertImage(mode,dataHtml,"<%image2%>",this.image2_txt,baseDir);
				dataHtml = this.ConvertImage(mode,dataHtml,"<%image3%>",this.image3_txt,baseDir);
				dataHtml = this.ConvertImage(mode,dataHtml,"<%image4%>",this.image4_txt,baseDir);
				dataHtml = this.ConvertImage(mode,dataHtml,"<%image5%>",this.image5_txt,baseDir);
				dataHtml = this.ConvertImage(mode,dataHtml,"<%image6%>",this.image6_txt,baseDir);
				dataHtml = this.ConvertImage(mode,dataHtml,"<%image7%>",this.image7_txt,baseDir);
				dataHtml = this.ConvertImage(mode,dataHtml,"<%image8%>",this.image8_txt,baseDir);
				dataHtml = this.ConvertImage(mode,dataHtml,"<%image9%>",this.image9_txt,baseDir);
				dataHtml = this.ConvertImage(mode,dataHtml,"<%image10%>",this.image10_txt,baseDir);



				// Needed when baseDir is empty, since the folder was created above only for a
				// subfolder.
				if(!Directory.Exists(saveFileDir))
				{
					Directory.CreateDirectory(saveFileDir);
				}

				StreamWriter outFile;
				try
				{

					//自販ソフトのコードを変換
					if(!"".Equals(config.GaibuPath10) && File.Exists(config.GaibuPath10)
						&& !"".Equals(config.ZitenID)
						)
					{

						string ijiritToolPath = System.IO.Path.GetDirectoryName(config.GaibuPath10);
						// Runs only when the tool path is set, the file is there, and an ID is
						// given. The tool's folder is passed with a trailing slash.
						dataHtml = zitenManager.translate(ijiritToolPath + @"/" , config.ZitenID , dataHtml);

					}

					//一画面ショップなどの特殊HP機能。変換
					bool SiteLinkReplace = false;
					// Keys are replaced by their values in Hashtable enumeration order, which is
					// not defined, so keys that overlap can give different results. An entry whose
					// value is null or empty is skipped, since null + "" gives "".
					if(SiteLinkHashtable.Count > 0)
					{
						SiteLinkReplace = true;
						foreach(string key in SiteLinkHashtable.Keys)
						{
							string title = SiteLinkHashtable[key] + "";
							if(!"".Equals(title) && !"".Equals(title))
							{
								dataHtml = dataHtml.Replace(key,title);
							}
						}
					}

					// When any entries exist, the converter runs a second time so that text
					// brought in by the replacements is converted too.
					if(SiteLinkReplace)
					{
						//ファイル名変更など
						//<% なし版を作り直す
						dataHtml = GetStringPHP_HTMLConvert(dataHtml);
					}


					// Overwrites any existing file. An error anywhere in this try only shows its
					// message, and the top image step and the navigation below still run.
					outFile = new StreamWriter(saveFileDir +"/"+fileName,false,System.Text.Encoding.GetEncoding(932));
					outFile.Write(dataHtml);
					outFile.Close();


				}
				catch(Exception e)
				{
					MessageBox.Show(e.Message);
				}

				if(!"".Equals(topimage_txt.Text) && File.Exists(topimage_txt.Text))
				{
					// The top image always goes to the site's own image folder, not under baseDir.
					string saveHPDir = saveDir + @"/prev/" + DirName + @"/image";

					if(!Directory.Exists(saveHPDir))
					{
						Directory.CreateDirectory(saveHPDir);
					}

					//index.htmlが作られていなければ作る
					try
					{
						if(!File.Exists(saveHPDir + "/index.html"))
						{
							// A one-space index.html is written only if none exists; a failure
							// here is ignored, so the image copy still runs.
							StreamWriter outFile2 = new StreamWriter(saveHPDir + "/index.html",false,System.Text.Encoding.GetEncoding(932));
							outFile2.Write(" ");
							outFile2.Close();
						}
					}
					catch(Exception){}

					// Takes the part after the last path separator as the file name, e.g.
					// "C:\pics\top.gif" gives "top.gif".
					string SourceFileName = Path.GetFileName(topimage_txt.Text);

					if(File.Exists(saveHPDir + @"/" + SourceFileName))
					{
						// File.Copy without the overwrite flag throws when the target exists, so
						// the old copy is deleted first.
						File.Delete(saveHPDir + @"/" + SourceFileName);
					}

					File.Copy(topimage_txt.Text,saveHPDir+@"/"+SourceFileName);
				}
				
				if(IsBrowse)
				{
					// Navigates by file path; with IsBrowse false the file is only written.
					webBrowser1.Navigate(saveFileDir + "/" +fileName);
				}

			}
			else  //WEB用HP保存
			{



				//広告削除処理
				dataHtml = dataHtml.Replace("&lt;ｱﾄﾞｾﾝｽ表示&gt;<br>","");
				// Removes the preview-only label strings from the page, each "<br>" form before
				// the bare one so that no stray break is left.
				dataHtml = dataHtml.Replace("&lt;ｱﾄﾞｾﾝｽ表示&gt;","");
				dataHtml = dataHtml.Replace("&lt;楽天広告表示&gt;<br>","");
				dataHtml = dataHtml.Replace("&lt;楽天広告表示&gt;","");
				dataHtml = dataHtml.Replace("&lt;アマゾン広告表示&gt;<br>","");
				dataHtml = dataHtml.Replace("&lt;アマゾン広告表示&gt;","");

				dataHtml = dataHtml.Replace("<div align=center><font color=red>&lt;ﾊﾟｿｺﾝ非表示&gt;</font></div><br>","");
				dataHtml = dataHtml.Replace("&lt;ﾊﾟｿｺﾝ非表示&gt;","");
				dataHtml = dataHtml.Replace("<div align=center><font color=red>&lt;ﾊﾟｽﾜｰﾄﾞﾁｪｯｸ&gt;</font></div><br>","");
				dataHtml = dataHtml.Replace("&lt;ﾊﾟｽﾜｰﾄﾞﾁｪｯｸ&gt;","");

				// When config.SaveHPDir is non-empty it replaces saveDir/hp as the root; DirName
				// and baseDir are appended in both cases.
				saveFileDir = saveDir + @"/hp/" + DirName;
				if(!config.SaveHPDir.Equals(""))
				{
					saveFileDir = config.SaveHPDir + @"/" + DirName;
				}

				

				if(!"".Equals(baseDir))
				{
					saveFileDir = saveFileDir + @"/" + baseDir;

					//ディレクトリがなければ作る。

					if(!System.IO.Directory.Exists(saveFileDir))
					{
						System.IO.Directory.CreateDirectory(saveFileDir);
					}
				}

				//ディレクトリがなければ作る。

				if(!System.IO.Directory.Exists(saveFileDir))
				{
					// Covers the case with no baseDir, where the block above did not run.
					System.IO.Directory.CreateDirectory(saveFileDir);
				}


				//HTMLを作る場合、さらに<% なし版を作り直す
				if(config.htmlcreate_flg.Equals("1"))
				{
					// With htmlcreate_flg "1" the output is plain HTML: the name changes to .html
					// and the page is converted before the remaining steps.
					fileName = fileName.Replace(".php",".html");

					dataHtml = GetStringPHP_HTMLConvert(dataHtml);
				}

				try
				{

					if(config.htmlcreate_flg.Equals("0"))
					{
						// With flag "0" the page stays PHP: emoji.Convert runs over the text and
						// emoji.GetEmoji() output is put in front of it.
						dataHtml = emoji.Convert(dataHtml);
						dataHtml = emoji.GetEmoji() + dataHtml;
					}


					//メイン画面(index.php)なら、絵文字テキストとダミーを
					//サブページフォルダ(subpage),コンテンツフォルダ(contents)などに作成
					if(fileName.Equals("index.php"))
					{
						// Writing index.php prepares the folders for PHP output. emoji.txt goes to
						// the root and to each existing subpage, contents, category/contents and
						// category folder, and each of those folders gets a one-space index.html
						// that is overwritten every time. Then the matching .html files in the
						// root are deleted. Any error in this block is swallowed.
						try
						{

							//絵文字テキストをつくる
							StreamWriter outFileEmoji = new StreamWriter(saveFileDir +"/"+ "emoji.txt",false,System.Text.Encoding.GetEncoding(932));
							outFileEmoji.Write(emoji.GetEmojiTxt());
							outFileEmoji.Close();


							//「サブページ」のフォルダがあれば	
							if(Directory.Exists(saveFileDir +"/"+ siteConfig.subpageDirName))
							{
								//絵文字テキストをつくる
								outFileEmoji = new StreamWriter(saveFileDir +"/"+siteConfig.subpageDirName +"/"+"emoji.txt",false,System.Text.Encoding.GetEncoding(932));
								outFileEmoji.Write(emoji.GetEmojiTxt());
								outFileEmoji.Close();

								//Dummyを一応生成しておく
                                StreamWriter outFileDummy = new StreamWriter(saveFileDir +"/"+siteConfig.subpageDirName +@"/"+ "index.html",false,System.Text.Encoding.GetEncoding(932));
								outFileDummy.Write(" ");
								outFileDummy.Close();
							}

							//「コンテンツ」のフォルダがあれば
							if(Directory.Exists(saveFileDir +"/"+ siteConfig.contentsDirName))
							{
								//絵文字テキストをつくる
								outFileEmoji = new StreamWriter(saveFileDir +"/"+siteConfig.contentsDirName +"/"+ "emoji.txt",false,System.Text.Encoding.GetEncoding(932));
								outFileEmoji.Write(emoji.GetEmojiTxt());
								outFileEmoji.Close();

								//Dummyを生成しておく
								StreamWriter outFileDummy = new StreamWriter(saveFileDir +"/"+siteConfig.contentsDirName +@"/" + "index.html",false,System.Text.Encoding.GetEncoding(932));
								outFileDummy.Write(" ");
								outFileDummy.Close();
							}


							if(Directory.Exists(saveFileDir +@"/"+ siteConfig.categoryDirName + @"/" + siteConfig.contentsDirName))
							{
								//絵文字テキストをつくる
                                outFileEmoji = new StreamWriter(saveFileDir + @"/"+ siteConfig.categoryDirName + @"/" + siteConfig.contentsDirName +@"/"+ "emoji.txt",false,System.Text.Encoding.GetEncoding(932));
								outFileEmoji.Write(emoji.GetEmojiTxt());
								outFileEmoji.Close();

								//Dummyを生成しておく
                                StreamWriter outFileDummy = new StreamWriter(saveFileDir +@"/"+ siteConfig.categoryDirName +@"/"+ siteConfig.contentsDirName + @"/" + "index.html",false,System.Text.Encoding.GetEncoding(932));
								outFileDummy.Write(" ");
								outFileDummy.Close();
							}

							//「カテゴリ」のフォルダがあれば
							if(Directory.Exists(saveFileDir +"/"+ siteConfig.categoryDirName))
							{

								//絵文字テキストをつくる
								outFileEmoji = new StreamWriter(saveFileDir +@"/"+ siteConfig.categoryDirName +@"/"+ "emoji.txt",false,System.Text.Encoding.GetEncoding(932));
								outFileEmoji.Write(emoji.GetEmojiTxt());
								outFileEmoji.Close();

								//Dummyを生成しておく
								StreamWriter outFileDummy = new StreamWriter(saveFileDir +@"/"+ siteConfig.categoryDirName + @"/" + "index.html",false,System.Text.Encoding.GetEncoding(932));
								outFileDummy.Write(" ");
								outFileDummy.Close();
							}


							//.htmlファイルを削除（google確認用ファイルは残す）
							DirectoryInfo dir = new DirectoryInfo(saveFileDir);
							// The test is case-sensitive and needs ".html" after the first
							// character, e.g. "page.html" and "old.html.bak" are deleted, while
							// "index.php" is kept.
							foreach (FileInfo fi in dir.GetFiles())
							{
								//テンポラリファイル
								if(fi.Name.IndexOf(".html") > 0 && fi.Name.IndexOf("google") == -1)
								{
									fi.Delete();
								}
								
							}

						}
						catch(System.Exception ){}

					}
					else if(fileName.Equals("index.html"))
					{

						//.phpファイルとemoji.txtを削除
						try
						{
							// Writing index.html does the reverse, in the root folder only: it
							// deletes files with ".php" after their first character and any name
							// containing "emoji.txt", and ignores errors.
							DirectoryInfo dir = new DirectoryInfo(saveFileDir);
							foreach (FileInfo fi in dir.GetFiles())
							{
								//テンポラリファイル
								if(fi.Name.IndexOf(".php") > 0 || fi.Name.IndexOf("emoji.txt") >= 0)
								{
									fi.Delete();
								}

							}
						}
						catch(System.Exception ){}

					}

				//無料版の場合
                if ("1".Equals(config.free_version) && config.htmlcreate_flg.Equals("0"))
				{
					
					//「</body>」の直前に広告表示用PHPを挿入
                    int indexBodyTag = dataHtml.ToLower().IndexOf("</body>");
				

					// This step uses the first closing body tag, not the last. It inserts the PHP
					// with no extra line break, and only for free-version PHP output.
					if(indexBodyTag > 0)
					{
						string left = dataHtml.Substring(0,indexBodyTag);
						string right = dataHtml.Substring(indexBodyTag,dataHtml.Length - indexBodyTag);

						string PhpTag = "";
                        // When the page runs on the server, the generated PHP fetches remote
                        // content and echoes it inside a centred div.
                        PhpTag = "<?php\r\n";
                        PhpTag += "   $contents = file_get_contents(\"http://ads-provider.example/ad/index.php\");\r\n";
                        PhpTag += "   echo \"<div align=center><br>\";\r\n";
                        PhpTag += "   echo $contents;\r\n";
                        PhpTag += "   echo \"</div>\";\r\n";
                        PhpTag += "?>\r\n";

						dataHtml = left + PhpTag  +  right;

					}
				}




				//「</body>」の直前にアクセス解析
				if(!"".Equals(siteConfig.access_txt1))
				{
					// Runs after the free-version block, so the access snippet lands after the ad
					// PHP, just before the last closing body tag.
					int indexBodyTag = dataHtml.ToLower().LastIndexOf("</body>");
					if(indexBodyTag > 0)
					{
						string left = dataHtml.Substring(0,indexBodyTag);
						string right = dataHtml.Substring(indexBodyTag,dataHtml.Length - indexBodyTag);
						string AccessStr = siteConfig.access_txt1;
						AccessStr = AccessStr.Replace("%%RN%%","\r\n");
						AccessStr = AccessStr.Replace("<img","<img border=0");
						dataHtml = left + AccessStr  + "\r\n" + right;

					}
				}




				//Google Analytics 1　「<html」の直前にアクセス解析
				if(!"".Equals(siteConfig.google_analytics1_txt))
				{
					// As in preview, a match at position 0 is accepted here.
					int indexHTML = dataHtml.ToLower().LastIndexOf("<html");
					if(indexHTML >= 0)
					{
						string left = dataHtml.Substring(0,indexHTML);
						string right = dataHtml.Substring(indexHTML,dataHtml.Length - indexHTML);
						string AccessStr = siteConfig.google_analytics1_txt;
						AccessStr = AccessStr.Replace("%%RN%%","\r\n");
						dataHtml = left + AccessStr + "\r\n" + right ;
					}
				}

				//Google Analytics2　「</body>」の直前にアクセス解析
				if(!"".Equals(siteConfig.google_analytics2_txt))
				{
					int indexBodyTag = dataHtml.ToLower().LastIndexOf("</body>");
					if(indexBodyTag > 0)
					{
						string left = dataHtml.Substring(0,indexBodyTag);
						string right = dataHtml.Substring(indexBodyTag,dataHtml.Length - indexBodyTag);
						string AccessStr = siteConfig.google_analytics2_txt;
						AccessStr = AccessStr.Replace("%%RN%%","\r\n");
						dataHtml = left + AccessStr + "\r\n" + right ;
					}
				}

				//トップページへはってある広告まで変換ができてしまうので、
				//一応広告の所だけは<%形式のここで作った文字列を変換して再度戻しを行う
    			string ad1 = siteConfig.cm_txt1;
				ad1 = ad1.Replace("%%RN%%","\r\n");

				string ad2 = siteConfig.cm_txt2;
				ad2 = ad2.Replace("%%RN%%","\r\n");

				dataHtml = dataHtml.Replace("<%広告1%>",ad1);
				dataHtml = dataHtml.Replace("<%広告2%>",ad2);

				
				// Only PHP output (flag "0") gets random-ad code; in HTML mode the placeholders
				// are removed further down.
				if(config.htmlcreate_flg.Equals("0"))
				{
					//広告作成モードなら
					//フリー１
					string onetimegif_txt3 = siteConfig.cm_txt3;
					// Entries are stored with %%RN%% between them. Turning those into tabs lets
					// one Split cut them apart, so "a.gif%%RN%%b.gif" gives "a.gif" and "b.gif";
					// any tab already in the setting also splits.
					onetimegif_txt3 = onetimegif_txt3.Replace("%%RN%%","\t");

					string[] onetimegif_txt_list3 = onetimegif_txt3.Split(new char[]{'\t'});
					
					// String.Split returns at least one element, so this block runs; haveImage
					// decides whether the placeholder is replaced.
					if(onetimegif_txt_list3.Length > 0)
					{
						string html = "";
						string phpCode = "$cm_array1 = array(";
					

						bool haveImage = false;
						for(int i=0;i < onetimegif_txt_list3.Length;i++)
						{
							string fname = onetimegif_txt_list3[i];
							fname = fname.Trim();

							if(fname.Length > 0)
							{
								haveImage = true;
								// Escapes the entry for a PHP double-quoted string. Backslashes
								// are doubled first so that the backslashes added for quotes and
								// dollars are not doubled again, e.g. a"$b becomes a\"\$b.
								fname = fname.Replace("\n","");
								fname = fname.Replace("\r","");
								fname = fname.Replace("\\","\\\\");
								fname = fname.Replace("\"","\\\"");
								fname = fname.Replace("$","\\$");
		
								// A comma and line break go before every entry after the first,
								// e.g. two entries give $cm_array1 = array("a",\r\n"b");.
								if(!phpCode.Equals("$cm_array1 = array("))
								{
									phpCode += ",\r\n";
								}

								phpCode = phpCode + "\"" + fname + "\"";
							}
						}

						phpCode += ");";

						html = "<?php\r\n";
						html = html + phpCode + "\r\n";
						// The generated PHP seeds the generator, picks one key with array_rand and
						// echoes that entry, so each request shows one of the listed strings.
						html = html + "srand((double)microtime()*1000000);\r\n";
						html = html + "$cm_number1 = array_rand($cm_array1,1);\r\n";
						html = html + "$cm_str1 = $cm_array1[$cm_number1];\r\n";
						html = html + "echo $cm_str1;\r\n";
						html = html + "?>\r\n";

						// If every entry is blank, the placeholder is left here and removed below.
						if(haveImage)
						{
							dataHtml = dataHtml.Replace("<%ランダム広告1%>",html);
						}

					}


					//フリー２
					string onetimegif_txt4 = siteConfig.cm_txt4;
					// Same build as the first list, but with the $cm_array2, $cm_number2 and
					// $cm_str2 names so that both blocks can sit on one page.
					onetimegif_txt4 = onetimegif_txt4.Replace("%%RN%%","\t");

					string[] onetimegif_txt_list4 = onetimegif_txt4.Split(new char[]{'\t'});

					if(onetimegif_txt_list4.Length > 0)
					{
						string html = "";
						string phpCode = "$cm_array2 = array(";

						bool haveImage = false;
						for(int i=0;i < onetimegif_txt_list4.Length;i++)
						{
							string fname = onetimegif_txt_list4[i];
							fname = fname.Trim();

							if(fname.Length > 0)
							{
								haveImage = true;
								fname = fname.Replace("\n","");
								fname = fname.Replace("\r","");
								fname = fname.Replace("\\","\\\\");
								fname = fname.Replace("\"","\\\"");
								fname = fname.Replace("$","\\$");
		
								if(!phpCode.Equals("$cm_array2 = array("))
								{
									phpCode += ",\r\n";
								}

								phpCode = phpCode + "\"" + fname + "\"";
							}
					
					
						}

						phpCode += ");";

						html = "<?php\r\n";
						html = html + phpCode + "\r\n";
						html = html + "srand((double)microtime()*1000000);\r\n";
						html = html + "$cm_number2 = array_rand($cm_array2,1);\r\n";
						html = html + "$cm_str2 = $cm_array2[$cm_number2];\r\n";
						html = html + "echo $cm_str2;\r\n";
						html = html + "?>\r\n";

						if(haveImage){
							dataHtml = dataHtml.Replace("<%ランダム広告2%>",html);
						}
					}
				}


				// Clears any random-ad placeholder still left, which covers HTML mode and lists
				// with no entries.
				dataHtml = dataHtml.Replace("<%ランダム広告1%>","");
				dataHtml = dataHtml.Replace("<%ランダム広告2%>","");


				//「友達に教える」変換
				string flink1 = siteConfig.flink_txt1;
				string flink2 = siteConfig.flink_txt2;
				string flink3 = siteConfig.flink_txt3;

				//改行を置き換える
				flink3 = flink3.Replace("%%RN%%","\r\n");

				//携帯サイトURLをあてはめる
				string HPURL = this.home_url_txt.Text;
				flink1 = flink1.Replace("<%携帯サイトURL%>",HPURL);
				flink2 = flink2.Replace("<%携帯サイトURL%>",HPURL);
				flink3 = flink3.Replace("<%携帯サイトURL%>",HPURL);

				//flink文字が存在すれば
				if(flink1.Length > 0 && flink3.Length > 0)
				{
					// Same mailto link as in the preview branch.
					dataHtml = dataHtml.Replace("<%友達に教える%>","<a href=\"mailto:?subject=" + flink2 + "&body=" + flink3 + "\">" + flink1 + "</a><br>");
				}else{
					dataHtml = dataHtml.Replace("<br><%友達に教える%>","");
					dataHtml = dataHtml.Replace("<%友達に教える%>","");
				}

				//画像１
				dataHtml = this.ConvertImage(mode,dataHtml,"<%image1%>",this.image1_txt,baseDir);
				dataHtml = this.ConvertImage(mode,dataHtml,"<%image2%>",this.image2_txt,baseDir);
				dataHtml = this.ConvertImage(mode,dataHtml,"<%image3%>",this.image3_txt,baseDir);
				dataHtml = this.ConvertImage(mode,dataHtml,"<%image4%>",this.image4_txt,baseDir);
				dataHtml = this.ConvertImage(mode,dataHtml,"<%image5%>",this.image5_txt,baseDir);
				dataHtml = this.ConvertImage(mode,dataHtml,"<%image6%>",this.image6_txt,baseDir);
				dataHtml = this.ConvertImage(mode,dataHtml,"<%image7%>",this.image7_txt,baseDir);
				dataHtml = this.ConvertImage(mode,dataHtml,"<%image8%>",this.image8_txt,baseDir);
				dataHtml = this.ConvertImage(mode,dataHtml,"<%image9%>",this.image9_txt,baseDir);
				dataHtml = this.ConvertImage(mode,dataHtml,"<%image10%>",this.image10_txt,baseDir);





				//自販ソフトのコードを変換
				if(!"".Equals(config.GaibuPath10) && File.Exists(config.GaibuPath10)
					&& !"".Equals(config.ZitenID)
					)
				{

					string ijiritToolPath = System.IO.Path.GetDirectoryName(config.GaibuPath10);
					dataHtml = zitenManager.translate(ijiritToolPath + @"/" , config.ZitenID , dataHtml);

				}


				//一画面ショップなどの特殊HP機能。変換
				bool SiteLinkReplace = false;
				if(SiteLinkHashtable.Count > 0)
				{
					SiteLinkReplace = true;
					foreach(string key in SiteLinkHashtable.Keys)
					{
						string title = SiteLinkHashtable[key] + "";
						if(!"".Equals(title) && !"".Equals(title))
						{
							dataHtml = dataHtml.Replace(key,title);
						}
					}
				}

				// In PHP mode the converter is not run again after the replacements, so the text
				// stays in PHP form.
				if(SiteLinkReplace && config.htmlcreate_flg.Equals("1"))
				{
					//ファイル名変更など
					//PHP or HTMLのみをちゃんと変換する。
					dataHtml = GetStringPHP_HTMLConvert(dataHtml);
				}




				// Written in code page 932, overwriting any existing file; an exception here or in
				// any step above in the try only shows a message box, and the top image step below
				// still runs.
				StreamWriter outFile = new StreamWriter(saveFileDir +"/"+fileName,false,System.Text.Encoding.GetEncoding(932));
				outFile.Write(dataHtml);
				outFile.Close();


			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message);
			}


			//メイン画像があれば、imageフォルダに作る
			if(!"".Equals(topimage_txt.Text) && File.Exists(topimage_txt.Text)){




				// The top image root follows the same SaveHPDir rule as the page, but without
				// baseDir.
				string saveHPDir = saveDir + @"/hp/" + DirName + @"/image";
			
				if(!config.SaveHPDir.Equals("")){
					saveHPDir = config.SaveHPDir + @"/" + DirName + @"/image";
				}

				if(!Directory.Exists(saveHPDir))
				{
					Directory.CreateDirectory(saveHPDir);
				}

				//index.htmlが作られていなければ作る
				try{
					if(!File.Exists(saveHPDir + "/index.html"))
					{
						StreamWriter outFile2 = new StreamWriter(saveHPDir + "/index.html",false,Encoding.GetEncoding(932));
						outFile2.Write(" ");
						outFile2.Close();
					}
				}
				catch(Exception ){}

				string SourceFileName = Path.GetFileName(topimage_txt.Text);

				if(File.Exists(saveHPDir + @"/" + SourceFileName))
				{
                    // The existing copy is removed because File.Copy will not overwrite it.
                    File.Delete(saveHPDir + @"/" + SourceFileName);
				}
                File.Copy(topimage_txt.Text, saveHPDir + @"/" + SourceFileName);
                					
			}

		}
		}

		private string ConvertImage(int mode,string str,string tag,TextBox textBox,string baseDir)
		{
			try
			{
				// An empty text box skips the tag building, but CopyImage is still called and the
				// tag is still stripped at the end.
				if(!"".Equals(textBox.Text))
				{

					// Only the file name is kept, so the tag points to image/name relative to the
					// page, e.g. "C:\pics\a.gif" becomes image/a.gif.
					string SourceFileName = Path.GetFileName(textBox.Text);

					string descFileName = SourceFileName;


					

					//テンプレより取得はできない
					string title = siteConfig.title;

					//タグを除去する
					Regex regHTMLTag = new Regex("<.*?>",RegexOptions.Singleline);
					// Non-greedy and Singleline, so each tag is removed on its own even when it
					// spans lines, e.g. "<b>My Shop</b>" gives "My Shop".
					title = regHTMLTag.Replace(title, "");

					string[] baseDirList;
					string hierarchyDir = "";
					if(!"".Equals(baseDir))
					{
						// Adds one "../" for each segment of baseDir, e.g. "cat/item" gives
						// "../../image/x.gif".
						baseDirList = baseDir.Split(new char[]{'/'});
						for(int i=0;i<baseDirList.Length;i++)
						{
							hierarchyDir += "../";
						}
					}


					// With baseDir "" and file a.gif this gives <img src="image/a.gif" border="0";
					// the alt part and the closing ><br> follow.
					string imageFlgStr = "<img src=\"" + hierarchyDir + "image/" + descFileName + "\" border=\"0\"";

					//[イメージのaltをホームページのタイトルと同じにする]のフラグがオンなら、タイトルも入れる
					if(!"".Equals(title) && "1".Equals(config.imgalt_flg))
					{
						// Added only when the title is non-empty after tag removal and imgalt_flg
						// is "1".
						imageFlgStr = imageFlgStr + " alt=\"" + title + "\"";
					}
				
					imageFlgStr = imageFlgStr + "><br>\r\n";


					//プレビュー用画像
					if(File.Exists(textBox.Text))
					{
						str = str.Replace(tag,imageFlgStr);
					}
					else
					{

						// Only mode 1 looks in the hp or SaveHPDir image folder; every other mode
						// looks in prev.
						if(mode == 1)
						{

							string savefile = saveDir + @"/hp/" + DirName + @"/image/" + descFileName;
							if(!config.SaveHPDir.Equals(""))
							{
								savefile = config.SaveHPDir + @"/" + DirName + @"/image/" + descFileName;
							}

							if(File.Exists(savefile))
							{
								str = str.Replace(tag,imageFlgStr);
							}

						}
						else
						{

							string savefile = saveDir + @"/prev/" + DirName + @"/image/" + descFileName;
							if(File.Exists(savefile))
							{
								str = str.Replace(tag,imageFlgStr);
							}
						}

					}					

				}


				//画像をコピーする。
				//サーバー側のindex.phpに記述されていても、表示されなくなるが、
				//すでに「アップロード」ボタンを押して、サーバーに送信した画像のデータは残っている
				this.CopyImage(mode,textBox);

			}
			catch(Exception){}


			// Runs even after an exception above, so an unfilled or failed slot never leaves the
			// raw tag in the page.
			str = str.Replace(tag,"");

			return str;
		}

		private void CopyImage(int mode,TextBox textBox)
		{



			try
			{
				// Does nothing for an empty box or a missing file, and ignores every exception,
				// including one from File.Copy.
				if(!"".Equals(textBox.Text) && File.Exists(textBox.Text))
				{
				
					string saveHPDir = "";
					// Same folder rule as ConvertImage: mode 1 uses hp or SaveHPDir, and every
					// other mode uses prev.
					if(mode == 1)
					{
						saveHPDir = saveDir + @"/hp/" + DirName + @"/image";
						if(!config.SaveHPDir.Equals(""))
						{
							saveHPDir = config.SaveHPDir + @"/" + DirName + @"/image";
						}

					}else{
						saveHPDir = saveDir + @"/prev/" + DirName + @"/image";
					}

					if(!Directory.Exists(saveHPDir))
					{
						Directory.CreateDirectory(saveHPDir);
					}


					//index.htmlが作られていなければ作る
					try{
						if(!File.Exists(saveHPDir + "/index.html"))
						{
							StreamWriter outFile2 = new StreamWriter(saveHPDir + "/index.html",false,System.Text.Encoding.GetEncoding(932));
							outFile2.Write(" ");
							outFile2.Close();
						}
					}
					catch(Exception ){}

					string SourceFileName = Path.GetFileName(textBox.Text);


					if(File.Exists(saveHPDir + @"/" + SourceFileName)){
						// Deleted first because File.Copy here does not overwrite.
						File.Delete(saveHPDir + @"/" + SourceFileName);
					}

					File.Copy(textBox.Text,saveHPDir+@"/"+SourceFileName);

				}
			}
			catch(Exception){}

		}



		private void button3_Click_1(object sender, System.EventArgs e)
		{
			sound.Play(ShopSound.CLICK04);

			//変換リストをクリア
			SiteLinkHashtable.Clear();

			// The table was cleared just before, so this preview runs without key replacements
			// left from earlier runs unless the table is filled again before CreateHtml reads it.
			Preview();
		}



		private void button15_Click(object sender, System.EventArgs e)
		{
			sound.Play(ShopSound.CLICK01);

			if(colorDialog1.ShowDialog() == DialogResult.OK) {
				Color col = colorDialog1.Color;
				panel7.BackColor = col;

				// Formats the chosen colour as #RRGGBB, e.g. R=255, G=128, B=0 gives "#FF8000",
				// while the panel shows the colour itself.
				top_mark_txt_color.Text = string.Format("#{0:X2}{1:X2}{2:X2}", col.R, col.G, col.B);

			}
		}

		private void button16_Click(object sender, System.EventArgs e)
		{
			sound.Play(ShopSound.CLICK01);

			if(colorDialog1.ShowDialog() == DialogResult.OK) {
				Color col = colorDialog1.Color;
				panel8.BackColor = col;

				// Same as the text colour picker, but writes to panel8 and top_mark_bak_color.
				top_mark_bak_color.Text = string.Format("#{0:X2}{1:X2}{2:X2}", col.R, col.G, col.B);

			}
		}


		private void button8_Click(object sender, System.EventArgs e)
		{
			sound.Play(ShopSound.SWORD04);

			// BlogForm gets this form and DirName and runs modally; after it closes it is disposed
			// and the preview is rebuilt.
			BlogForm f = new BlogForm();
			f.StartPosition = FormStartPosition.CenterScreen;
			f.setForm1(this);
			f.SetDirName(DirName);
			f.ShowDialog(this);
			f.Dispose();

			Preview();

		}

		
		//HP作成
		private void button1_Click(object sender, System.EventArgs e)
		{
			//全体を保存して、HPを作り直す。
			sound.Play(ShopSound.CLICK05);
			// Saves first so that the rebuild below runs after the current settings are stored.
			this.Save();


			this.CreateHP();

		}

		//HP作り直し
		private void CreateHP()
		{
			AllHPCreate("");
		}

		//前に戻る
		private void button4_Click_1(object sender, System.EventArgs e)
		{

			sound.Play(ShopSound.TOUCHPAPER01);

			webBrowser1.GoBack();
		}

		//次に進む
		private void button5_Click_1(object sender, System.EventArgs e)
		{
			sound.Play(ShopSound.TOUCHPAPER02);
			webBrowser1.GoForward();

		}

		//メイン画像クリア
		private void button10_Click(object sender, System.EventArgs e)
		{
			sound.Play(ShopSound.CRACKER);
			// Clearing the path makes CreateHtml skip the top image copy on later runs, because it
			// needs a non-empty path to an existing file.
			topimage_txt.Text = "";
		}

		private void FTPアップロードToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Same modal pattern as the blog dialog, but with no preview refresh afterwards.
			FTPForm f = new FTPForm();
			f.StartPosition = FormStartPosition.CenterScreen;
			f.setForm1(this);
			f.SetDirName(DirName);
			f.ShowDialog(this);
			f.Dispose();
		}

		private void button17_Click(object sender, System.EventArgs e)
		{
		
			sound.Play(ShopSound.SWORD04);

			HtmlTempForm f = new HtmlTempForm();
			// Opens the dialog with DirName and mode 1, then rebuilds the preview once it closes.
			f.SetMode(this.DirName , 1);
			f.StartPosition = FormStartPosition.CenterScreen;
			f.ShowDialog(this);
			f.Dispose();

			Preview();


		}

		private void button18_Click(object sender, System.EventArgs e)
		{
			sound.Play(ShopSound.SWORD04);

			HtmlTempForm f = new HtmlTempForm();
			// Same as the other template button, but with mode 2.
			f.SetMode(this.DirName,2);
			f.StartPosition = FormStartPosition.CenterScreen;
			f.ShowDialog(this);
			f.Dispose();

			Preview();

		}

		private void button19_Click(object sender, System.EventArgs e)
		{
			sound.Play(ShopSound.CLICK01);

			// Resets the colour swatch to white and clears its paired text box; the three handlers
			// below do the same for their own panel and box.
			panel1.BackColor = System.Drawing.Color.White;
			textBox6.Text = "";
		}

		private void button20_Click(object sender, System.EventArgs e)
		{
			sound.Play(ShopSound.CLICK01);

			panel2.BackColor = System.Drawing.Color.White;
			textBox7.Text = "";
		}

		private void button21_Click(object sender, System.EventArgs e)
		{
			sound.Play(ShopSound.CLICK01);

			panel3.BackColor = System.Drawing.Color.White;
			textBox8.Text = "";

		}

		private void button22_Click(object sender, System.EventArgs e)
		{
			sound.Play(ShopSound.CLICK01);

			panel4.BackColor = System.Drawing.Color.White;
			textBox9.Text = "";
		}


	}
}
