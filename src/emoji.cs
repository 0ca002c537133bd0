/*
 * Turns text holding private-use emoji characters into PHP markup that picks a per-carrier
 * rendering when the page is served. The constructor fills an ordered character list. Convert
 * swaps each character for a dispEmoji call carrying its 1-based position in that list. GetEmoji
 * returns the PHP helper that sorts the user agent into a carrier tag and defines dispEmoji, and
 * GetEmojiTxt returns the CSV table that helper loads from emoji.txt. The three outputs must
 * agree: list position i+1, table row i+1 and the code passed to dispEmoji all name the same
 * character.
 */
using System;

namespace WebBrowser {
	public class Emoji {

		private string[] emojiArray;

		System.Collections.Hashtable table = new System.Collections.Hashtable();

		private static Emoji emoji = new Emoji();

		/// <summary>
		/// Fills the list in table order rather than code point order, so a new entry belongs at
		/// the same position as its CSV row. The count here must stay at 252, the upper bound that
		/// dispEmoji accepts.
		/// </summary>
		public Emoji() {
			System.Collections.ArrayList list = new System.Collections.ArrayList();
			list.Add("\uE63E");
			list.Add("\uE63F");
			list.Add("\uE640");
			list.Add("\uE641");
			list.Add("\uE642");
			list.Add("\uE643");
			list.Add("\uE644");
			list.Add("\uE645");
			list.Add("\uE646");
			list.Add("\uE647");
			list.Add("\uE648");
			list.Add("\uE649");
			list.Add("\uE64A");
			list.Add("\uE64B");
			list.Add("\uE64C");
			list.Add("\uE64D");
			list.Add("\uE64E");
			list.Add("\uE64F");
			list.Add("\uE650");
			list.Add("\uE651");
			list.Add("\uE652");
			list.Add("\uE653");
			list.Add("\uE654");
			list.Add("\uE655");
			list.Add("\uE656");
			list.Add("\uE657");
			list.Add("\uE658");
			list.Add("\uE659");
			list.Add("\uE65A");
			list.Add("\uE65B");
			list.Add("\uE65C");
			list.Add("\uE65D");
			list.Add("\uE65E");
			list.Add("\uE65F");
			list.Add("\uE660");
			list.Add("\uE661");
			list.Add("\uE662");
			list.Add("\uE663");
			list.Add("\uE664");
			list.Add("\uE665");
			list.Add("\uE666");
			list.Add("\uE667");
			list.Add("\uE668");
			list.Add("\uE669");
			list.Add("\uE66A");
			list.Add("\uE66B");
			list.Add("\uE66C");
			list.Add("\uE66D");
			list.Add("\uE66E");
			list.Add("\uE66F");
			list.Add("\uE670");
			list.Add("\uE671");
			list.Add("\uE672");
			list.Add("\uE673");
			list.Add("\uE674");
			list.Add("\uE675");
			list.Add("\uE676");
			list.Add("\uE677");
			list.Add("\uE678");
			list.Add("\uE679");
			list.Add("\uE67A");
			list.Add("\uE67B");
			list.Add("\uE67C");
			list.Add("\uE67D");
			list.Add("\uE67E");
			list.Add("\uE67F");
			list.Add("\uE680");
			list.Add("\uE681");
			list.Add("\uE682");
			list.Add("\uE683");
			list.Add("\uE684");
			list.Add("\uE685");
			list.Add("\uE686");
			list.Add("\uE687");
			list.Add("\uE688");
			list.Add("\uE689");
			list.Add("\uE68A");
			list.Add("\uE68B");
			list.Add("\uE68C");
			list.Add("\uE68D");
			list.Add("\uE68E");
			list.Add("\uE68F");
			list.Add("\uE690");
			list.Add("\uE691");
			list.Add("\uE692");
			list.Add("\uE693");
			list.Add("\uE694");
			list.Add("\uE695");
			list.Add("\uE696");
			list.Add("\uE697");
			list.Add("\uE698");
			list.Add("\uE699");
			list.Add("\uE69A");
			list.Add("\uE69B");
			list.Add("\uE69C");
			list.Add("\uE69D");
			list.Add("\uE69E");
			list.Add("\uE69F");
			list.Add("\uE6A0");
			list.Add("\uE6A1");
			list.Add("\uE6A2");
			list.Add("\uE6A3");
			list.Add("\uE6A4");
			list.Add("\uE6A5");
			list.Add("\uE6CE");
			list.Add("\uE6CF");
			list.Add("\uE6D0");
			list.Add("\uE6D1");
			list.Add("\uE6D2");
			list.Add("\uE6D3");
			list.Add("\uE6D4");
			list.Add("\uE6D5");
			list.Add("\uE6D6");
			list.Add("\uE6D7");
			list.Add("\uE6D8");
			list.Add("\uE6D9");
			list.Add("\uE6DA");
			list.Add("\uE6DB");
			list.Add("\uE6DC");
			list.Add("\uE6DD");
			list.Add("\uE6DE");
			list.Add("\uE6DF");
			list.Add("\uE6E0");
			list.Add("\uE6E1");
			list.Add("\uE6E2");
			list.Add("\uE6E3");
			list.Add("\uE6E4");
			list.Add("\uE6E5");
			list.Add("\uE6E6");
			list.Add("\uE6E7");
			list.Add("\uE6E8");
			list.Add("\uE6E9");
			list.Add("\uE6EA");
			list.Add("\uE6EB");
			list.Add("\uE70B");
			list.Add("\uE6EC");
			list.Add("\uE6ED");
			list.Add("\uE6EE");
			list.Add("\uE6EF");
			list.Add("\uE6F0");
			list.Add("\uE6F1");
			list.Add("\uE6F2");
			list.Add("\uE6F3");
			list.Add("\uE6F4");
			list.Add("\uE6F5");
			list.Add("\uE6F6");
			list.Add("\uE6F7");
			list.Add("\uE6F8");
			list.Add("\uE6F9");
			list.Add("\uE6FA");
			list.Add("\uE6FB");
			list.Add("\uE6FC");
			list.Add("\uE6FD");
			list.Add("\uE6FE");
			list.Add("\uE6FF");
			list.Add("\uE700");
			list.Add("\uE701");
			list.Add("\uE702");
			list.Add("\uE703");
			list.Add("\uE704");
			list.Add("\uE705");
			list.Add("\uE706");
			list.Add("\uE707");
			list.Add("\uE708");
			list.Add("\uE709");
			list.Add("\uE70A");
			list.Add("\uE6AC");
			list.Add("\uE6AD");
			list.Add("\uE6AE");
			list.Add("\uE6B1");
			list.Add("\uE6B2");
			list.Add("\uE6B3");
			list.Add("\uE6B7");
			list.Add("\uE6B8");
			list.Add("\uE6B9");
			list.Add("\uE6BA");
			list.Add("\uE70C");
			list.Add("\uE70D");
			list.Add("\uE70E");
			list.Add("\uE70F");
			list.Add("\uE710");
			list.Add("\uE711");
			list.Add("\uE712");
			list.Add("\uE713");
			list.Add("\uE714");
			list.Add("\uE715");
			list.Add("\uE716");
			list.Add("\uE717");
			list.Add("\uE718");
			list.Add("\uE719");
			list.Add("\uE71A");
			list.Add("\uE71B");
			list.Add("\uE71C");
			list.Add("\uE71D");
			list.Add("\uE71E");
			list.Add("\uE71F");
			list.Add("\uE720");
			list.Add("\uE721");
			list.Add("\uE722");
			list.Add("\uE723");
			list.Add("\uE724");
			list.Add("\uE725");
			list.Add("\uE726");
			list.Add("\uE727");
			list.Add("\uE728");
			list.Add("\uE729");
			list.Add("\uE72A");
			list.Add("\uE72B");
			list.Add("\uE72C");
			list.Add("\uE72D");
			list.Add("\uE72E");
			list.Add("\uE72F");
			list.Add("\uE730");
			list.Add("\uE731");
			list.Add("\uE732");
			list.Add("\uE733");
			list.Add("\uE734");
			list.Add("\uE735");
			list.Add("\uE736");
			list.Add("\uE737");
			list.Add("\uE738");
			list.Add("\uE739");
			list.Add("\uE73A");
			list.Add("\uE73B");
			list.Add("\uE73C");
			list.Add("\uE73D");
			list.Add("\uE73E");
			list.Add("\uE73F");
			list.Add("\uE740");
			list.Add("\uE741");
			list.Add("\uE742");
			list.Add("\uE743");
			list.Add("\uE744");
			list.Add("\uE745");
			list.Add("\uE746");
			list.Add("\uE747");
			list.Add("\uE748");
			list.Add("\uE749");
			list.Add("\uE74A");
			list.Add("\uE74B");
			list.Add("\uE74C");
			list.Add("\uE74D");
			list.Add("\uE74E");
			list.Add("\uE74F");
			list.Add("\uE750");
			list.Add("\uE751");
			list.Add("\uE752");
			list.Add("\uE753");
			list.Add("\uE754");
			list.Add("\uE755");
			list.Add("\uE756");
			list.Add("\uE757");
			// ToArray with typeof(string) builds a typed array whose cast to string[] succeeds
			// only because every element added above is a string. Convert then indexes this array
			// directly.
			emojiArray = (string[])list.ToArray(typeof(string));
		}

		/// <summary>
		/// The returned PHP has to be included before any markup from Convert runs, because it sets
		/// $career and $emoji_array and defines dispEmoji. It calls getCareer before that
		/// function's definition, which PHP permits for a function declared unconditionally at file
		/// level. The CSV file is opened by the relative name emoji.txt, so the GetEmojiTxt output
		/// must be saved under that name where the script resolves relative paths.
		/// </summary>
		public string GetEmoji() {
			// The dummy "" pushed first makes $emoji_array[1] the first data line, so codes stay
			// 1-based like Convert's numbers. rtrim strips the CRLF written by GetEmojiTxt before
			// the CSV split. Column 1 is echoed for docomo and every unrecognised carrier.
			// Column 2 is used for au: a pure number becomes an img localsrc tag, and anything
			// else is echoed as text. Column 3 is used for the carrier tagged "softback": a value
			// starting with an uppercase letter is wrapped in ESC $ ... SI, and anything else is
			// echoed raw. The carrier tag "softback" must be spelled identically in getCareer and
			// dispEmoji. Codes outside 1..252 print nothing.
			string c = "<?php\r\n"
				+ "//絵文字データの読込み\r\n"
				+ "$emoji_data = \"emoji.txt\";\r\n"
				+ "\r\n"
				+ "\r\n"
				+ "\r\n"
				+ "$emoji_array = array();\r\n"
				+ "$emoji_array[] = \"\";\r\n"
				+ "$contents = @file($emoji_data);\r\n"
				+ "foreach($contents as $line){\r\n"
				+ "$line = rtrim( $line );\r\n"
				+ "$emoji_array[] = str_getcsv($line);\r\n"
				+ "}\r\n"
				+ "\r\n"
				+ "\r\n"
				+ "\r\n"
				+ "//携帯UA取得\r\n"
				+ "$agent = $_SERVER[\"HTTP_USER_AGENT\"];\r\n"
				+ "//for test\r\n"
				+ "//$agent = \"SoftBank\";\r\n"
				+ "\r\n"
				+ "//UAから3キャリア機種判別\r\n"
				+ "$career = getCareer($agent);\r\n"
				+ "\r\n"
				+ "//UAから3キャリア機種判別\r\n"
				+ "function getCareer($data){\r\n"
				+ "if(preg_match(\"/DoCoMo/i\", $data)){\r\n"
				+ "return \"docomo\";// i-mode\r\n"
				+ "} else if(preg_match(\"/(J\\-PHONE|Vodafone|MOT\\-[CV]980|SoftBank)/i\", $data)){\r\n"
				+ "return \"softback\";// softbank\r\n"
				+ "} else if(preg_match(\"/KDDI\\-/i\", $data) || preg_match(\"/UP\\.Browser/i\", $data)){\r\n"
				+ "return \"au\";// ezweb\r\n"
				+ "} else if(preg_match(\"/^PDXGW/i\", $data) || preg_match(\"/(DDIPOCKET|WILLCOM);/i\", $data)){\r\n"
				+ "return \"willcom\";// willcom\r\n"
				+ "} else if(preg_match(\"/^L\\-mode/i\", $data)){\r\n"
				+ "return \"lmode\";// l-mode\r\n"
				+ "} else {\r\n"
				+ "return \"etc\";\r\n"
				+ "}\r\n"
				+ "}\r\n"
				+ "\r\n"
				+ "//絵文字を表示する\r\n"
				+ "function dispEmoji($code){\r\n"
				+ "global $career,$emoji_array;\r\n"
				+ "if(preg_match(\"/[0-9]{1,3}/\", $code) && is_numeric($code) && 0 < $code && $code < 253) {\r\n"
				+ "if( $career == \"softback\" ){\r\n"
				+ "if (preg_match(\"/^[A-Z]{1}?/\", $emoji_array[$code][3])) {\r\n"
				+ "echo \"\\x1B\\$\".$emoji_array[$code][3].\"\\x0F\";\r\n"
				+ "} else {\r\n"
				+ "echo $emoji_array[$code][3];\r\n"
				+ "}\r\n"
				+ "} else if( $career == \"au\" ){\r\n"
				+ "if (preg_match(\"/[^0-9]/\", $emoji_array[$code][2])) {\r\n"
				+ "echo $emoji_array[$code][2];\r\n"
				+ "} else {\r\n"
				+ "echo \"<img localsrc=\\\"\".$emoji_array[$code][2].\"\\\" />\";\r\n"
				+ "}\r\n"
				+ "} else {\r\n"
				+ "echo $emoji_array[$code][1];\r\n"
				+ "}\r\n"
				+ "}\r\n"
				+ "}\r\n"
				+ "\r\n"
				+ "?>\r\n";
			// The text is the same on every call and reads no instance state. Lines end in CRLF to
			// match the data file.
			return c;
		}

		/// <summary>
		/// Each listed character in str is replaced by a PHP block that calls dispEmoji with the
		/// character's 1-based position as a quoted string. Other text is left as it is. An empty
		/// string comes back empty, and a null str fails at the first Replace call. The result is
		/// only meaningful after the GetEmoji helper has been included in the same PHP page.
		/// </summary>
		public string Convert(string str) {
			// Runs one full pass of the string for each of the 252 characters. Later passes cannot
			// alter earlier output, because the inserted PHP text holds only ASCII and none of the
			// private-use characters searched for.
			for(int i = 0; i < emojiArray.Length; i++) {
				str = str.Replace(emojiArray[i], "<?php dispEmoji(\"" + (i + 1) + "\"); ?>");
			}
			return str;
		}

		/// <summary>
		/// Column 0 repeats the row number but the helper never reads it. The lookup index comes
		/// from line position after the leading dummy entry, so the rows must stay in this order
		/// with no blank or extra lines. For example, code 1 for the au tag prints &lt;img
		/// localsrc="44" /&gt; because 44 is all digits. Code 108 has text in that column, so the
		/// au tag gets the bracketed text echoed as is.
		/// </summary>
		public string GetEmojiTxt() {
			// The helper reads each line with str_getcsv, so a value holding a comma or a quote
			// is written in CSV quotes, with the quote doubled.
			string c = "1,\uE63E,44,Gj\r\n"
				+ "2,\uE63F,107,Gi\r\n"
				+ "3,\uE640,95,Gk\r\n"
				+ "4,\uE641,191,Gh\r\n"
				+ "5,\uE642,16,E]\r\n"
				+ "6,\uE643,190,Pc\r\n"
				+ "7,\uE644,305,［霧］\r\n"
				+ "8,\uE645,481,P\\\r\n"
				+ "9,\uE646,192,F_\r\n"
				+ "10,\uE647,193,F`\r\n"
				+ "11,\uE648,194,Fa\r\n"
				+ "12,\uE649,195,Fb\r\n"
				+ "13,\uE64A,196,Fc\r\n"
				+ "14,\uE64B,197,Fd\r\n"
				+ "15,\uE64C,198,Fe\r\n"
				+ "16,\uE64D,199,Ff\r\n"
				+ "17,\uE64E,200,Fg\r\n"
				+ "18,\uE64F,201,Fh\r\n"
				+ "19,\uE650,202,Fi\r\n"
				+ "20,\uE651,203,Fj\r\n"
				+ "21,\uE652,218,〓\r\n"
				+ "22,\uE653,45,G6\r\n"
				+ "23,\uE654,306,G4\r\n"
				+ "24,\uE655,220,G5\r\n"
				+ "25,\uE656,219,G8\r\n"
				+ "26,\uE657,421,G3\r\n"
				+ "27,\uE658,307,PJ\r\n"
				+ "28,\uE659,222,ER\r\n"
				+ "29,\uE65A,308,［ポケベル］\r\n"
				+ "30,\uE65B,172,G>\r\n"
				+ "31,\uE65C,341,PT\r\n"
				+ "32,\uE65D,217,PU\r\n"
				+ "33,\uE65E,125,G;\r\n"
				+ "34,\uE65F,125,PN\r\n"
				+ "35,\uE660,216,Ey\r\n"
				+ "36,\uE661,379,\"F\"\"\"\r\n"
				+ "37,\uE662,168,G=\r\n"
				+ "38,\uE663,112,GV\r\n"
				+ "39,\uE664,156,GX\r\n"
				+ "40,\uE665,375,Es\r\n"
				+ "41,\uE666,376,Eu\r\n"
				+ "42,\uE667,212,Em\r\n"
				+ "43,\uE668,205,Et\r\n"
				+ "44,\uE669,378,Ex\r\n"
				+ "45,\uE66A,206,Ev\r\n"
				+ "46,\uE66B,213,GZ\r\n"
				+ "47,\uE66C,208,Eo\r\n"
				+ "48,\uE66D,99,En\r\n"
				+ "49,\uE66E,207,Eq\r\n"
				+ "50,\uE66F,146,Gc\r\n"
				+ "51,\uE670,93,Ge\r\n"
				+ "52,\uE671,52,Gd\r\n"
				+ "53,\uE672,65,Gg\r\n"
				+ "54,\uE673,245,E@\r\n"
				+ "55,\uE674,124,E^\r\n"
				+ "56,\uE675,104,O3\r\n"
				+ "57,\uE676,289,G\\\r\n"
				+ "58,\uE677,110,G]\r\n"
				+ "59,\uE678,70,FV\r\n"
				+ "60,\uE679,223,〓\r\n"
				+ "61,\uE67A,294,O*\r\n"
				+ "62,\uE67B,309,\"Q\"\"\"\r\n"
				+ "63,\uE67C,494,Q#\r\n"
				+ "64,\uE67D,311,〓\r\n"
				+ "65,\uE67E,106,EE\r\n"
				+ "66,\uE67F,176,O.\r\n"
				+ "67,\uE680,177,F(\r\n"
				+ "68,\uE681,94,G(\r\n"
				+ "69,\uE682,83,OC\r\n"
				+ "70,\uE683,122,Eh\r\n"
				+ "71,\uE684,312,O4\r\n"
				+ "72,\uE685,144,E2\r\n"
				+ "73,\uE686,313,Ok\r\n"
				+ "74,\uE687,85,G)\r\n"
				+ "75,\uE688,161,G*\r\n"
				+ "76,\uE689,56,O!\r\n"
				+ "77,\uE68A,288,EJ\r\n"
				+ "78,\uE68B,232,［ゲーム］\r\n"
				+ "79,\uE68C,300,EF\r\n"
				+ "80,\uE68D,414,\"F,\"\r\n"
				+ "81,\uE68E,314,F.\r\n"
				+ "82,\uE68F,315,F-\r\n"
				+ "83,\uE690,316,F/\r\n"
				+ "84,\uE691,317,P9\r\n"
				+ "85,\uE692,318,P;\r\n"
				+ "86,\uE693,817,G0\r\n"
				+ "87,\uE694,319,G1\r\n"
				+ "88,\uE695,320,G2\r\n"
				+ "89,\uE696,43,FX\r\n"
				+ "90,\uE697,42,FW\r\n"
				+ "91,\uE698,728,QV\r\n"
				+ "92,\uE699,729,G'\r\n"
				+ "93,\uE69A,116,［メガネ］\r\n"
				+ "94,\uE69B,178,F*\r\n"
				+ "95,\uE69C,321,●\r\n"
				+ "96,\uE69D,322,Gl\r\n"
				+ "97,\uE69E,323,Gl\r\n"
				+ "98,\uE69F,15,Gl\r\n"
				+ "99,\uE6A0,47,○\r\n"
				+ "100,\uE6A1,134,Gr\r\n"
				+ "101,\uE6A2,251,Go\r\n"
				+ "102,\uE6A3,169,G<\r\n"
				+ "103,\uE6A4,234,GS\r\n"
				+ "104,\uE6A5,71,FY\r\n"
				+ "105,\uE6CE,513,E$\r\n"
				+ "106,\uE6CF,784,E#\r\n"
				+ "107,\uE6D0,166,G+\r\n"
				+ "108,\uE6D1,［ｉモード］,［ｉモード］\r\n"
				+ "109,\uE6D2,［ｉモード］,［ｉモード］\r\n"
				+ "110,\uE6D3,108,E#\r\n"
				+ "111,\uE6D4,［ドコモ］,［ドコモ］\r\n"
				+ "112,\uE6D5,［ドコモポイント］,［ドコモポイント］\r\n"
				+ "113,\uE6D6,109,￥\r\n"
				+ "114,\uE6D7,299,［ＦＲＥＥ］\r\n"
				+ "115,\uE6D8,385,FI\r\n"
				+ "116,\uE6D9,120,G_\r\n"
				+ "117,\uE6DA,118,〓\r\n"
				+ "118,\uE6DB,324,［ＣＬ］\r\n"
				+ "119,\uE6DC,119,E4\r\n"
				+ "120,\uE6DD,334,F2\r\n"
				+ "121,\uE6DE,730,〓\r\n"
				+ "122,\uE6DF,［フリーダイヤル］,F1\r\n"
				+ "123,\uE6E0,818,F0\r\n"
				+ "124,\uE6E1,4,［Ｑ］\r\n"
				+ "125,\uE6E2,180,F<\r\n"
				+ "126,\uE6E3,181,F=\r\n"
				+ "127,\uE6E4,182,F>\r\n"
				+ "128,\uE6E5,183,F?\r\n"
				+ "129,\uE6E6,184,F@\r\n"
				+ "130,\uE6E7,185,FA\r\n"
				+ "131,\uE6E8,186,FB\r\n"
				+ "132,\uE6E9,187,FC\r\n"
				+ "133,\uE6EA,188,FD\r\n"
				+ "134,\uE6EB,325,FE\r\n"
				+ "135,\uE70B,326,Fm\r\n"
				+ "136,\uE6EC,51,GB\r\n"
				+ "137,\uE6ED,803,OG\r\n"
				+ "138,\uE6EE,265,GC\r\n"
				+ "139,\uE6EF,266,OG\r\n"
				+ "140,\uE6F0,257,Gw\r\n"
				+ "141,\uE6F1,258,Gy\r\n"
				+ "142,\uE6F2,441,Gx\r\n"
				+ "143,\uE6F3,444,P'\r\n"
				+ "144,\uE6F4,327,P&\r\n"
				+ "145,\uE6F5,731,FV\uE6FB\r\n"
				+ "146,\uE6F6,343,G^\r\n"
				+ "147,\uE6F7,224,EC\r\n"
				+ "148,\uE6F8,19,〓\r\n"
				+ "149,\uE6F9,273,G#\r\n"
				+ "150,\uE6FA,420,ON\r\n"
				+ "151,\uE6FB,77,E/\r\n"
				+ "152,\uE6FC,262,OT\r\n"
				+ "153,\uE6FD,281,G-\r\n"
				+ "154,\uE6FE,268,O1\r\n"
				+ "155,\uE6FF,291,OF\r\n"
				+ "156,\uE700,732,FX\r\n"
				+ "157,\uE701,261,E\\\r\n"
				+ "158,\uE702,2,GA\r\n"
				+ "159,\uE703,733,！？\r\n"
				+ "160,\uE704,734,！！\r\n"
				+ "161,\uE705,329,〓\r\n"
				+ "162,\uE706,330,OQ\r\n"
				+ "163,\uE707,263,OQ\r\n"
				+ "164,\uE708,282,OP\r\n"
				+ "165,\uE709,810,〓\r\n"
				+ "166,\uE70A,735,〓\r\n"
				+ "167,\uE6AC,226,OD\r\n"
				+ "168,\uE6AD,233,［ふくろ］\r\n"
				+ "169,\uE6AE,508,［ペン］\r\n"
				+ "170,\uE6B1,80,〓\r\n"
				+ "171,\uE6B2,［いす］,E?\r\n"
				+ "172,\uE6B3,490,Pk\r\n"
				+ "173,\uE6B7,63,［ＳＯＯＮ］\r\n"
				+ "174,\uE6B8,808,［ＯＮ］\r\n"
				+ "175,\uE6B9,64,［ｅｎｄ］\r\n"
				+ "176,\uE6BA,46,GM\r\n"
				+ "177,\uE70C,［ｉアプリ］,［ｉアプリ］\r\n"
				+ "178,\uE70D,［ｉアプリ］,［ｉアプリ］\r\n"
				+ "179,\uE70E,335,G&\r\n"
				+ "180,\uE70F,290,［財布］\r\n"
				+ "181,\uE710,295,O<\r\n"
				+ "182,\uE711,805,［ジーンズ］\r\n"
				+ "183,\uE712,221,［スノボ］\r\n"
				+ "184,\uE713,48,OE\r\n"
				+ "185,\uE714,［ドア］,［ドア］\r\n"
				+ "186,\uE715,233,EO\r\n"
				+ "187,\uE716,337,\"G,\"\r\n"
				+ "188,\uE717,806,E#\r\n"
				+ "189,\uE718,152,［レンチ］\r\n"
				+ "190,\uE719,149,O!\r\n"
				+ "191,\uE71A,354,E.Q\r\n"
				+ "192,\uE71B,72,GT\r\n"
				+ "193,\uE71C,58,［砂時計］\r\n"
				+ "194,\uE71D,215,EV\r\n"
				+ "195,\uE71E,423,OX\r\n"
				+ "196,\uE71F,25,［腕時計］\r\n"
				+ "197,\uE720,443,P#\r\n"
				+ "198,\uE721,454,P*\r\n"
				+ "199,\uE722,351,OQ\r\n"
				+ "200,\uE723,351,E(\r\n"
				+ "201,\uE724,779,P6\r\n"
				+ "202,\uE725,450,P.\r\n"
				+ "203,\uE726,349,E&\uE72B\r\n"
				+ "204,\uE727,287,G.\r\n"
				+ "205,\uE728,264,EA\r\n"
				+ "206,\uE729,348,PA\r\n"
				+ "207,\uE72A,257,P*\r\n"
				+ "208,\uE72B,443,P&\r\n"
				+ "209,\uE72C,783,\"P\"\"\"\r\n"
				+ "210,\uE72D,259,P1\r\n"
				+ "211,\uE72E,791,P3\r\n"
				+ "212,\uE72F,464,［ＮＧ］\r\n"
				+ "213,\uE730,143,［クリップ］\r\n"
				+ "214,\uE731,81,Fn\r\n"
				+ "215,\uE732,54,QW\r\n"
				+ "216,\uE733,218,E5\r\n"
				+ "217,\uE734,279,O5\r\n"
				+ "218,\uE735,807,〓\r\n"
				+ "219,\uE736,82,Fo\r\n"
				+ "220,\uE737,1,Fr\r\n"
				+ "221,\uE738,31,［禁］\r\n"
				+ "222,\uE739,387,FK\r\n"
				+ "223,\uE73A,［合］,［合］\r\n"
				+ "224,\uE73B,386,FJ\r\n"
				+ "225,\uE73C,808,⇔\r\n"
				+ "226,\uE73D,809,↑↓\r\n"
				+ "227,\uE73E,377,Ew\r\n"
				+ "228,\uE73F,810,P^\r\n"
				+ "229,\uE740,342,G[\r\n"
				+ "230,\uE741,53,E0\r\n"
				+ "231,\uE742,241,［チェリー］\r\n"
				+ "232,\uE743,113,O$\r\n"
				+ "233,\uE744,739,［バナナ］\r\n"
				+ "234,\uE745,434,Oe\r\n"
				+ "235,\uE746,811,E0\r\n"
				+ "236,\uE747,133,E8\r\n"
				+ "237,\uE748,235,GP\r\n"
				+ "238,\uE749,244,Ob\r\n"
				+ "239,\uE74A,239,Gf\r\n"
				+ "240,\uE74B,400,O+\r\n"
				+ "241,\uE74C,333,O`\r\n"
				+ "242,\uE74D,424,OY\r\n"
				+ "243,\uE74E,812,［カタツムリ］\r\n"
				+ "244,\uE74F,78,QC\r\n"
				+ "245,\uE750,252,Gu\r\n"
				+ "246,\uE751,203,G9\r\n"
				+ "247,\uE752,454,Gv\r\n"
				+ "248,\uE753,814,P$\r\n"
				+ "249,\uE754,248,G:\r\n"
				+ "250,\uE755,758,E+\r\n"
				+ "251,\uE756,12,Gd\r\n"
				+ "252,\uE757,350,E'\r\n";
			// The final row also ends in CRLF. PHP's file() does not add an empty element after a
			// trailing newline, so the helper's array ends at row 252 with no stray blank entry.
			return c;
		}
	}
}
