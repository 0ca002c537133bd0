/*
 * Builds complete PHP scripts as C# strings, each opened with "<?php" and joined with CRLF line
 * endings, for a caller to save and serve. Any ID, key or keyword passed in goes through EscapePhp
 * before it is placed inside a double-quoted PHP literal, and the encoding argument chooses the
 * target of a conversion helper that each generated script defines. At request time the generated
 * scripts classify the visitor's user agent, call a remote item-search or ad service, parse the
 * XML reply with SimpleXML, and echo HTML links with thumbnails. The class holds no fields, so
 * every method is independent and can be called in any order.
 */
using System;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace WebBrowser
{
    /// <summary>
    /// ScriptCode
    /// </summary>
    public class ScriptCode
    {

		/// <summary>
		/// Makes a value fit inside a PHP double-quoted literal by escaping backslash, double quote
		/// and dollar sign, so the value cannot end the literal early or trigger variable
		/// interpolation. A null input returns null, and C# concatenation then writes it as an
		/// empty literal "".
		/// </summary>
		private static string EscapePhp(string value)
		{
			if (value == null)
			{
				return value;
			}
			// Backslashes must be doubled first: if quotes were escaped first, their new
			// backslashes would be doubled as well. Example: a"b$c\ becomes a\"b\$c\\, whereas the
			// other order would turn the quote into \\" and close the PHP string.
			return value.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("$", "\\$");
		}

		/// <summary>
		/// Returns a fixed PHP block and takes no input. The block sets the mbstring language and
		/// internal encoding, then defines convert(), which re-encodes a string from an
		/// auto-detected encoding into that internal encoding.
		/// </summary>
		public string GetXMLString()
		{
			string ret = "<?php" + "\r\n";
			ret = ret + "###################################################################################" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "mb_language(\"Japanese\");" + "\r\n";
			ret = ret + "mb_internal_encoding (\"shift_jis\");" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "function convert($str) {" + "\r\n";
			ret = ret + "    return mb_convert_encoding($str, mb_internal_encoding(), \"auto\");" + "\r\n";
			ret = ret + "}" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "?>";

			return ret;
		}
		/// <summary>
		/// Generates a script that asks the dynamic ad service for ads about the page's own URL and
		/// prints at most one of them. The encoding argument sets the target encoding of the
		/// generated convert1 helper.
		/// </summary>
		public string GetRakutenDynamicString(string devID,string affID,string encoding)
		{

			// With no recognised encoding, including null, the helper keeps the unquoted PHP
			// expression mb_internal_encoding(), so the target is resolved when the script runs. A
			// recognised name is written as a quoted PHP literal instead, e.g. "SJIS" becomes
			// "SJIS" in quotes. The comparisons are case-sensitive, so "sjis" falls through to the
			// default.
			string mod = "mb_internal_encoding()";
			if("SJIS".Equals(encoding))
			{
				mod = "\"SJIS\"";
			}
			else if("EUC-JP".Equals(encoding))
			{
				mod = "\"EUC-JP\"";
			}
			else if("UTF-8".Equals(encoding))
			{
				mod = "\"UTF-8\"";
			}
			else if("auto".Equals(encoding))
			{
				mod = "\"auto\"";
			}

			string ret = "<?php" + "\r\n";
			ret = ret + "///////////////////////////////////////////" + "\r\n";
			ret = ret + "" + "\r\n";
			// The generated script rebuilds the absolute URL of index.php in the directory of the
			// running page, and that URL is later sent to the ad service as the page the ads
			// should match.
			ret = ret + "$host = $_SERVER['HTTP_HOST'];" + "\r\n";
			// dirname of a page at the site root gives "/" or "\", and trimming both keeps the URL
			// from getting a double slash, e.g. "/index.php" rather than "//index.php".
			ret = ret + "$uri  = rtrim(dirname($_SERVER['PHP_SELF']), \"/\\\\\");" + "\r\n";
			ret = ret + "$extra = 'index.php';" + "\r\n";
			ret = ret + "$url = 'http://'.$host.$uri.'/'.$extra;" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "//楽天デベロッパーID" + "\r\n";
			// A null devID becomes an empty PHP literal here, because EscapePhp returns null and
			// C# concatenates null as an empty string.
			ret = ret + "$devID = \"" + EscapePhp(devID) + "\";" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "//楽天アフィリエイトID" + "\r\n";
			ret = ret + "$afiID = \"" + EscapePhp(affID) + "\";" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "//広告の表示数" + "\r\n";
			// Only this many ads are printed, however many the service returns. The count is
			// clamped further down.
			ret = ret + "$cm_maxcount = 1;" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "//広告の表示文字最大数" + "\r\n";
			// Item names longer than this many characters are cut to this length and get ".."
			// appended.
			ret = ret + "$cm_strmaxlength = 50;" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "	//携帯" + "\r\n";
			ret = ret + "//携帯UA取得" + "\r\n";
			ret = ret + "$u_agent = $_SERVER[\"HTTP_USER_AGENT\"];" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "//UAから3キャリア機種判別" + "\r\n";
			// The carrier flag stays "0" unless the user agent matches one of four mobile-carrier
			// patterns, in which case it becomes "1". The flag is sent to the service as the
			// carrier query parameter.
			ret = ret + "$carrier = \"0\";" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "if (preg_match(\"/DoCoMo/i\", $u_agent )) {" + "\r\n";
			ret = ret + "  $carrier= \"1\";	// i-mode" + "\r\n";
			ret = ret + "} else if (preg_match(\"/(J\\-PHONE|Vodafone|MOT\\-[CV]980|SoftBank)/i\", $u_agent)) {" + "\r\n";
			ret = ret + "  $carrier = \"1\";	// softbank" + "\r\n";
			ret = ret + "} else if (preg_match(\"/KDDI\\-/i\", $u_agent) || preg_match(\"/UP\\.Browser/i\", $u_agent)) {" + "\r\n";
			ret = ret + "  $carrier = \"1\";	// ezweb" + "\r\n";
			ret = ret + "} else if (preg_match(\"/^PDXGW/i\", $u_agent) || preg_match(\"/(DDIPOCKET|WILLCOM);/i\", $u_agent)) {" + "\r\n";
			ret = ret + "  $carrier = \"1\";	// willcom" + "\r\n";
			ret = ret + "}" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "///////////////////////////////////////////" + "\r\n";
			ret = ret + "" + "\r\n";
			// The page URL is URL-encoded before it is appended as a query value, so its own "?"
			// and "&" characters do not split the outer query.
			ret = ret + "$url = urlencode($url);" + "\r\n";
			ret = ret + "$url = \"http://dynamic.rakuten.co.jp/rcm/1.0/i/rest?developerId=\". $devID .\"&affiliateId=\".$afiID.\"&url=\".$url.\"&carrier=\" .$carrier;" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "" + "\r\n";
			// Only the major version is checked, e.g. "5.2.17" gives 5. The SimpleXML calls below
			// need PHP 5 or later, so on older versions the script prints nothing.
			ret = ret + "$version = explode('.',PHP_VERSION);" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "if($version[0]>=5)" + "\r\n";
			ret = ret + "{" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "//echo $url;" + "\r\n";
			ret = ret + "" + "\r\n";
			// The @ suppresses the warning if the request fails. The prefixed element names are
			// then renamed to plain ones, so the property chains below can reach those elements
			// without namespace handling.
			ret = ret + "$xml = @file_get_contents($url);" + "\r\n";
			ret = ret + "$xml = str_replace('header:Header', 'Header', $xml);" + "\r\n";
			ret = ret + "$xml = str_replace('itemSearch:ItemSearch', 'ItemSearch',$xml);" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "//echo $xml;" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "$xml5 = simplexml_load_string($xml);" + "\r\n";
			ret = ret + "" + "\r\n";
			// Counts the Ad elements, then caps the count at $cm_maxcount, so with 5 ads returned
			// and a maximum of 1, only the first ad is printed.
			ret = ret + "$count = count($xml5->Body->Ads->Ad);" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "if($count>$cm_maxcount)" + "\r\n";
			ret = ret + "{" + "\r\n";
			ret = ret + "	$count = $cm_maxcount;" + "\r\n";
			ret = ret + "}" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "for($i=0;$i<$count;$i++){" + "\r\n";
			ret = ret + "" + "\r\n";
			// convert1 is defined at the end of the script. PHP makes unconditionally declared
			// top-level functions callable before their definition, so this call works. Each name
			// is HTML-escaped and then converted to the target encoding chosen on the C# side.
			ret = ret + "	$ItemName = convert1(htmlspecialchars((string)$xml5->Body->Ads->Ad[$i]->ItemName, ENT_QUOTES, 'UTF-8'));" + "\r\n";
			ret = ret + "	$SmallImageUrl = htmlspecialchars((string)$xml5->Body->Ads->Ad[$i]->SmallImageUrl, ENT_QUOTES, 'UTF-8');" + "\r\n";
			ret = ret + "	$AffiliateItemUrl= htmlspecialchars((string)$xml5->Body->Ads->Ad[$i]->AffiliateItemUrl, ENT_QUOTES, 'UTF-8');" + "\r\n";
			ret = ret + "" + "\r\n";
			// The truncation is applied after escaping, so entities such as &amp; count toward the
			// length. For example, a 60-character name becomes its first 50 characters plus "..".
			ret = ret + "	if(mb_strlen($ItemName)>$cm_strmaxlength)" + "\r\n";
			ret = ret + "	{" + "\r\n";
			ret = ret + "		$ItemName = mb_substr($ItemName,0,$cm_strmaxlength) . \"..\";" + "\r\n";
			ret = ret + "	}" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "	//ここでhtmlを表示しています。" + "\r\n";
			// Prints the item name as a link and, below it, the small image wrapped in the same
			// affiliate link.
			ret = ret + "	echo \"<br><a href=\\\"\".$AffiliateItemUrl.\"\\\">\" . $ItemName . \"</a><br><a href=\\\"\".$AffiliateItemUrl.\"\\\"><img src=\\\"\". $SmallImageUrl .\"\\\" border=\\\"0\\\"></a><br>\";" + "\r\n";
			ret = ret + "}" + "\r\n";
			ret = ret + "}" + "\r\n";
			ret = ret + "" + "\r\n";
			// The target encoding text comes from mod. It is either a quoted encoding name or the
			// mb_internal_encoding() call, so the generated line is valid PHP in both cases.
			ret = ret + "function convert1($str) {" + "\r\n";
			ret = ret + "    return mb_convert_encoding($str, "+mod+", \"auto\");" + "\r\n";
			ret = ret + "}" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "?>" + "\r\n";

			return ret;
		}

		/// <summary>
		/// Generates a script that fetches a keyword from a remote text endpoint, runs an item
		/// search for it with a randomly chosen sort order, and prints one random result. The
		/// encoding argument works as in GetRakutenDynamicString.
		/// </summary>
		public string GetNinkiRakutenString(string devID,string affID,string encoding)
		{
			string mod = "mb_internal_encoding()";
			if("SJIS".Equals(encoding))
			{
				mod = "\"SJIS\"";
			}
			else if("EUC-JP".Equals(encoding))
			{
				mod = "\"EUC-JP\"";
			}
			else if("UTF-8".Equals(encoding))
			{
				mod = "\"UTF-8\"";
			}
			else if("auto".Equals(encoding))
			{
				mod = "\"auto\"";
			}

			// devID and affID are escaped into literals. If either one is empty, for example when
			// null was passed, the generated guard further down skips all of the search work and
			// the script prints nothing.
			string ret = "<?php" + "\r\n";
			ret = ret + "$devID = \"" + EscapePhp(devID) + "\";" + "\r\n";
			ret = ret + "$afiID = \"" + EscapePhp(affID) + "\";" + "\r\n";
			// The keyword comes from the body of a remote request, is treated as Shift_JIS, is
			// converted to UTF-8 and is then URL-encoded for the query.
			ret = ret + "$keyword = @file_get_contents(\"http://xxxxxxxxxx.example/keyword.php\");" + "\r\n";
			ret = ret + "$keyword = urlencode(mb_convert_encoding($keyword,'UTF-8','SJIS'));" + "\r\n";
			ret = ret + "$ImageMode = \"small\";" + "\r\n";
			ret = ret + "$IsComment = \"false\";" + "\r\n";
			ret = ret + "$user_carrier = \"1\";" + "\r\n";
			ret = ret + "$top = \"0\";" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "if($devID != \"\" && $afiID != \"\")" + "\r\n";
			ret = ret + "{" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "	//携帯" + "\r\n";
			ret = ret + "//携帯UA取得" + "\r\n";
			ret = ret + "$u_agent = $_SERVER[\"HTTP_USER_AGENT\"];" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "//UAから3キャリア機種判別" + "\r\n";
			ret = ret + "$carrier = \"0\";" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "if (preg_match(\"/DoCoMo/i\", $u_agent )) {" + "\r\n";
			ret = ret + "  $carrier= \"1\";	// i-mode" + "\r\n";
			ret = ret + "} else if (preg_match(\"/(J\\-PHONE|Vodafone|MOT\\-[CV]980|SoftBank)/i\", $u_agent)) {" + "\r\n";
			ret = ret + "  $carrier = \"1\";	// softbank" + "\r\n";
			ret = ret + "} else if (preg_match(\"/KDDI\\-/i\", $u_agent) || preg_match(\"/UP\\.Browser/i\", $u_agent)) {" + "\r\n";
			ret = ret + "  $carrier = \"1\";	// ezweb" + "\r\n";
			ret = ret + "} else if (preg_match(\"/^PDXGW/i\", $u_agent) || preg_match(\"/(DDIPOCKET|WILLCOM);/i\", $u_agent)) {" + "\r\n";
			ret = ret + "  $carrier = \"1\";	// willcom" + "\r\n";
			ret = ret + "}" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "	///////////////////////////////////////////" + "\r\n";
			ret = ret + "" + "\r\n";
			// Seeds PHP's generator from the current microseconds, then picks one of three
			// descending sort keys at random, so repeated page loads can list results in different
			// orders.
			ret = ret + "	srand((double)microtime()*1000000);" + "\r\n";
			ret = ret + "	$array=array(\"-reviewCount\",\"-itemPrice\",\"-affiliateRate\");" + "\r\n";
			ret = ret + "	$randArray=array_rand($array,1);" + "\r\n";
			ret = ret + "	$sortMode =  $array[$randArray];" + "\r\n";
			ret = ret + "" + "\r\n";
			// When $top is "1", the sort is fixed to review count and the loop below stops after
			// the first item, so the top-reviewed item is always the one shown.
			ret = ret + "	if($top == \"1\")" + "\r\n";
			ret = ret + "	{" + "\r\n";
			ret = ret + "		$sortMode = \"-reviewCount\";" + "\r\n";
			ret = ret + "	}" + "\r\n";
			ret = ret + "" + "\r\n";
			// The request asks for up to 30 hits, so the loop below handles at most that many
			// items.
			ret = ret + "	$url = \"http://api.rakuten.co.jp/rws/3.0/rest?developerId=\" . $devID . \"&affiliateId=\" . $afiID . \"&operation=ItemSearch&version=2009-04-15&keyword=\" . $keyword . \"&sort=\" . $sortMode . \"&carrier=\". $carrier . \"&hits=30\";" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "	$version = explode('.',PHP_VERSION);" + "\r\n";
			ret = ret + "" + "\r\n";
			// SimpleXML needs PHP 5, so the whole fetch-and-print block runs only when the major
			// version is 5 or higher.
			ret = ret + "	if($version[0]>=5)" + "\r\n";
			ret = ret + "	{" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "	$xml = @file_get_contents($url);" + "\r\n";
			ret = ret + "	$xml = str_replace('header:Header', 'Header', $xml);" + "\r\n";
			ret = ret + "	$xml = str_replace('itemSearch:ItemSearch', 'ItemSearch',$xml);" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "	//echo $xml;" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "	$xml5 = simplexml_load_string($xml);" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "	$data_array = array();" + "\r\n";
			ret = ret + "" + "\r\n";
			// The loop bound is read from the hits element of the reply, not from the number of
			// Item elements.
			ret = ret + "	$count = $xml5->Body->ItemSearch->hits;" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "	for($i=0;$i<$count;$i++){" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "		$ItemName = convert1(htmlspecialchars((string)$xml5->Body->ItemSearch->Items->Item[$i]->itemName, ENT_QUOTES, 'UTF-8'));" + "\r\n";
			ret = ret + "		$itemCaption = convert1($xml5->Body->ItemSearch->Items->Item[$i]->itemCaption);" + "\r\n";
			ret = ret + "		$SmallImageUrl = htmlspecialchars((string)$xml5->Body->ItemSearch->Items->Item[$i]->smallImageUrl, ENT_QUOTES, 'UTF-8');" + "\r\n";
			ret = ret + "		$MediumImageUrl = htmlspecialchars((string)$xml5->Body->ItemSearch->Items->Item[$i]->mediumImageUrl, ENT_QUOTES, 'UTF-8');" + "\r\n";
			ret = ret + "		$AffiliateItemUrl= htmlspecialchars((string)$xml5->Body->ItemSearch->Items->Item[$i]->affiliateUrl, ENT_QUOTES, 'UTF-8');" + "\r\n";
			ret = ret + "" + "\r\n";
			// When exactly one item is expected, the same fields are read again from Item with no
			// index, so the single-item case takes its values from that form.
			ret = ret + "		if($count == 1)" + "\r\n";
			ret = ret + "		{" + "\r\n";
			ret = ret + "			$ItemName = convert1(htmlspecialchars((string)$xml5->Body->ItemSearch->Items->Item->itemName, ENT_QUOTES, 'UTF-8'));" + "\r\n";
			ret = ret + "			$itemCaption = convert1($xml5->Body->ItemSearch->Items->Item->itemCaption);" + "\r\n";
			ret = ret + "			$SmallImageUrl = htmlspecialchars((string)$xml5->Body->ItemSearch->Items->Item->smallImageUrl, ENT_QUOTES, 'UTF-8');" + "\r\n";
			ret = ret + "			$MediumImageUrl = htmlspecialchars((string)$xml5->Body->ItemSearch->Items->Item->mediumImageUrl, ENT_QUOTES, 'UTF-8');" + "\r\n";
			ret = ret + "			$AffiliateItemUrl= htmlspecialchars((string)$xml5->Body->ItemSearch->Items->Item->affiliateUrl, ENT_QUOTES, 'UTF-8');" + "\r\n";
			ret = ret + "		}" + "\r\n";
			ret = ret + "" + "\r\n";
			// Builds the item link and opens a second link that wraps the image. The chain below
			// then appends an image and closes that link.
			ret = ret + "		$str = \"<a href=\\\"\".$AffiliateItemUrl.\"\\\">\" . $ItemName . \"</a><br><a href=\\\"\".$AffiliateItemUrl.\"\\\">\";" + "\r\n";
			ret = ret + "" + "\r\n";
			// The small image is preferred when it exists and either small mode is set or the
			// carrier flag is "1". Otherwise the medium image is used if present. With neither
			// image, no img tag is added.
			ret = ret + "		if($SmallImageUrl != \"\" && ($ImageMode == 'small' || $user_carrier == '1'))" + "\r\n";
			ret = ret + "		{" + "\r\n";
			ret = ret + "			$str = $str . \"<img src=\\\"\". $SmallImageUrl .\"\\\" border=\\\"0\\\"></a>\";" + "\r\n";
			ret = ret + "		}" + "\r\n";
			ret = ret + "		else if($MediumImageUrl != \"\")" + "\r\n";
			ret = ret + "		{" + "\r\n";
			ret = ret + "			$str = $str . \"<img src=\\\"\". $MediumImageUrl .\"\\\" border=\\\"0\\\"></a>\";" + "\r\n";
			ret = ret + "		}" + "\r\n";
			ret = ret + "" + "\r\n";
			// The caption is added under the image only when $IsComment is the string 'true'.
			ret = ret + "		if($IsComment == 'true')" + "\r\n";
			ret = ret + "		{" + "\r\n";
			ret = ret + "			$str = $str . \"<br>\" . $itemCaption ;" + "\r\n";
			ret = ret + "		}" + "\r\n";
			ret = ret + "		else" + "\r\n";
			ret = ret + "		{" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "		}" + "\r\n";
			// Every item processed is collected here, and one of them is chosen at random after
			// the loop.
			ret = ret + "		array_push($data_array,$str);" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "		if($top == \"1\")" + "\r\n";
			ret = ret + "		{" + "\r\n";
			ret = ret + "			break;" + "\r\n";
			ret = ret + "		}" + "\r\n";
			ret = ret + "	}" + "\r\n";
			ret = ret + "" + "\r\n";
			// Prints only when at least one entry was collected. array_rand with 1 returns a
			// single key, so with 30 collected entries exactly one is printed, wrapped in line
			// breaks.
			ret = ret + "	if(count($data_array))" + "\r\n";
			ret = ret + "	{" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "		srand((double)microtime()*1000000);" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "		$randInt = array_rand($data_array,1);" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "		echo \"<br>\" . $data_array[$randInt] . \"<br>\";" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "	}" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "	}" + "\r\n";
			ret = ret + "}" + "\r\n";
			ret = ret + "" + "\r\n";
			// Defines the encoding helper used above, with the same target rule as the other
			// generators.
			ret = ret + "function convert1($str) {" + "\r\n";
			ret = ret + "    return mb_convert_encoding($str, "+mod+", \"auto\");" + "\r\n";
			ret = ret + "}" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "?>" + "\r\n";
			return ret;
		}

		/// <summary>
		/// Same generated script as GetNinkiRakutenString, except that the search keyword comes
		/// from the keyword argument instead of a remote fetch.
		/// </summary>
		public string GetRakutenString(string devID,string affID,string keyword,string encoding)
		{
			string mod = "mb_internal_encoding()";
			if("SJIS".Equals(encoding))
			{
				mod = "\"SJIS\"";
			}
			else if("EUC-JP".Equals(encoding))
			{
				mod = "\"EUC-JP\"";
			}
			else if("UTF-8".Equals(encoding))
			{
				mod = "\"UTF-8\"";
			}
			else if("auto".Equals(encoding))
			{
				mod = "\"auto\"";
			}
			string ret = "<?php" + "\r\n";
			ret = ret + "$devID = \"" + EscapePhp(devID) + "\";" + "\r\n";
			ret = ret + "$afiID = \"" + EscapePhp(affID) + "\";" + "\r\n";
			// The escaped keyword becomes a PHP literal that the generated script treats as
			// Shift_JIS, converts to UTF-8 and URL-encodes for the query string.
			ret = ret + "$keyword = urlencode(mb_convert_encoding(\""+EscapePhp(keyword)+"\",'UTF-8','SJIS'));" + "\r\n";
			ret = ret + "$ImageMode = \"small\";" + "\r\n";
			ret = ret + "$IsComment = \"false\";" + "\r\n";
			ret = ret + "$user_carrier = \"1\";" + "\r\n";
			ret = ret + "$top = \"0\";" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "if($devID != \"\" && $afiID != \"\")" + "\r\n";
			ret = ret + "{" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "	//携帯" + "\r\n";
			ret = ret + "//携帯UA取得" + "\r\n";
			ret = ret + "$u_agent = $_SERVER[\"HTTP_USER_AGENT\"];" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "//UAから3キャリア機種判別" + "\r\n";
			ret = ret + "$carrier = \"0\";" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "if (preg_match(\"/DoCoMo/i\", $u_agent )) {" + "\r\n";
			ret = ret + "  $carrier= \"1\";	// i-mode" + "\r\n";
			ret = ret + "} else if (preg_match(\"/(J\\-PHONE|Vodafone|MOT\\-[CV]980|SoftBank)/i\", $u_agent)) {" + "\r\n";
			ret = ret + "  $carrier = \"1\";	// softbank" + "\r\n";
			ret = ret + "} else if (preg_match(\"/KDDI\\-/i\", $u_agent) || preg_match(\"/UP\\.Browser/i\", $u_agent)) {" + "\r\n";
			ret = ret + "  $carrier = \"1\";	// ezweb" + "\r\n";
			ret = ret + "} else if (preg_match(\"/^PDXGW/i\", $u_agent) || preg_match(\"/(DDIPOCKET|WILLCOM);/i\", $u_agent)) {" + "\r\n";
			ret = ret + "  $carrier = \"1\";	// willcom" + "\r\n";
			ret = ret + "}" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "///////////////////////////////////////////" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "	srand((double)microtime()*1000000);" + "\r\n";
			ret = ret + "	$array=array(\"-reviewCount\",\"-itemPrice\",\"-affiliateRate\");" + "\r\n";
			ret = ret + "	$randArray=array_rand($array,1);" + "\r\n";
			ret = ret + "	$sortMode =  $array[$randArray];" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "	if($top == \"1\")" + "\r\n";
			ret = ret + "	{" + "\r\n";
			ret = ret + "		$sortMode = \"-reviewCount\";" + "\r\n";
			ret = ret + "	}" + "\r\n";
			ret = ret + "" + "\r\n";
			// The query carries the randomly chosen sort key and the carrier flag detected from
			// the user agent, and asks for up to 30 hits.
			ret = ret + "	$url = \"http://api.rakuten.co.jp/rws/3.0/rest?developerId=\" . $devID . \"&affiliateId=\" . $afiID . \"&operation=ItemSearch&version=2009-04-15&keyword=\" . $keyword . \"&sort=\" . $sortMode . \"&carrier=\". $carrier . \"&hits=30\";" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "	$version = explode('.',PHP_VERSION);" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "	if($version[0]>=5)" + "\r\n";
			ret = ret + "	{" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "	$xml = @file_get_contents($url);" + "\r\n";
			ret = ret + "	$xml = str_replace('header:Header', 'Header', $xml);" + "\r\n";
			ret = ret + "	$xml = str_replace('itemSearch:ItemSearch', 'ItemSearch',$xml);" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "	//echo $xml;" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "	$xml5 = simplexml_load_string($xml);" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "	$data_array = array();" + "\r\n";
			ret = ret + "" + "\r\n";
			// As in the keyword-fetching variant, the loop bound comes from the reply's hits
			// value.
			ret = ret + "	$count = $xml5->Body->ItemSearch->hits;" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "	for($i=0;$i<$count;$i++){" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "		$ItemName = convert1(htmlspecialchars((string)$xml5->Body->ItemSearch->Items->Item[$i]->itemName, ENT_QUOTES, 'UTF-8'));" + "\r\n";
			ret = ret + "		$itemCaption = convert1($xml5->Body->ItemSearch->Items->Item[$i]->itemCaption);" + "\r\n";
			ret = ret + "		$SmallImageUrl = htmlspecialchars((string)$xml5->Body->ItemSearch->Items->Item[$i]->smallImageUrl, ENT_QUOTES, 'UTF-8');" + "\r\n";
			ret = ret + "		$MediumImageUrl = htmlspecialchars((string)$xml5->Body->ItemSearch->Items->Item[$i]->mediumImageUrl, ENT_QUOTES, 'UTF-8');" + "\r\n";
			ret = ret + "		$AffiliateItemUrl= htmlspecialchars((string)$xml5->Body->ItemSearch->Items->Item[$i]->affiliateUrl, ENT_QUOTES, 'UTF-8');" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "		if($count == 1)" + "\r\n";
			ret = ret + "		{" + "\r\n";
			ret = ret + "			$ItemName = convert1(htmlspecialchars((string)$xml5->Body->ItemSearch->Items->Item->itemName, ENT_QUOTES, 'UTF-8'));" + "\r\n";
			ret = ret + "			$itemCaption = convert1($xml5->Body->ItemSearch->Items->Item->itemCaption);" + "\r\n";
			ret = ret + "			$SmallImageUrl = htmlspecialchars((string)$xml5->Body->ItemSearch->Items->Item->smallImageUrl, ENT_QUOTES, 'UTF-8');" + "\r\n";
			ret = ret + "			$MediumImageUrl = htmlspecialchars((string)$xml5->Body->ItemSearch->Items->Item->mediumImageUrl, ENT_QUOTES, 'UTF-8');" + "\r\n";
			ret = ret + "			$AffiliateItemUrl= htmlspecialchars((string)$xml5->Body->ItemSearch->Items->Item->affiliateUrl, ENT_QUOTES, 'UTF-8');" + "\r\n";
			ret = ret + "		}" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "		$str = \"<a href=\\\"\".$AffiliateItemUrl.\"\\\">\" . $ItemName . \"</a><br><a href=\\\"\".$AffiliateItemUrl.\"\\\">\";" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "		if($SmallImageUrl != \"\" && ($ImageMode == 'small' || $user_carrier == '1'))" + "\r\n";
			ret = ret + "		{" + "\r\n";
			ret = ret + "			$str = $str . \"<img src=\\\"\". $SmallImageUrl .\"\\\" border=\\\"0\\\"></a>\";" + "\r\n";
			ret = ret + "		}" + "\r\n";
			ret = ret + "		else if($MediumImageUrl != \"\")" + "\r\n";
			ret = ret + "		{" + "\r\n";
			ret = ret + "			$str = $str . \"<img src=\\\"\". $MediumImageUrl .\"\\\" border=\\\"0\\\"></a>\";" + "\r\n";
			ret = ret + "		}" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "		if($IsComment == 'true')" + "\r\n";
			ret = ret + "		{" + "\r\n";
			ret = ret + "			$str = $str . \"<br>\" . $itemCaption ;" + "\r\n";
			ret = ret + "		}" + "\r\n";
			ret = ret + "		else" + "\r\n";
			ret = ret + "		{" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "		}" + "\r\n";
			ret = ret + "		array_push($data_array,$str);" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "		if($top == \"1\")" + "\r\n";
			ret = ret + "		{" + "\r\n";
			ret = ret + "			break;" + "\r\n";
			ret = ret + "		}" + "\r\n";
			ret = ret + "	}" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "	if(count($data_array))" + "\r\n";
			ret = ret + "	{" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "		srand((double)microtime()*1000000);" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "		$randInt = array_rand($data_array,1);" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "		echo \"<br>\" . $data_array[$randInt] . \"<br>\";" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "	}" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "	}" + "\r\n";
			ret = ret + "}" + "\r\n";
			ret = ret + "" + "\r\n";
			// The encoding helper is defined last. PHP still resolves the earlier calls to it,
			// because the definition is unconditional.
			ret = ret + "function convert1($str) {" + "\r\n";
			ret = ret + "    return mb_convert_encoding($str, "+mod+", \"auto\");" + "\r\n";
			ret = ret + "}" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "?>" + "\r\n";

			return ret;
		}

		/// <summary>
		/// Generates a script that sends a signed product-search request to a remote web service
		/// for the given keyword and prints one random result. The access ID, associate ID and
		/// secret key are escaped into PHP literals, and the encoding argument sets the target of
		/// the generated convert2 helper.
		/// </summary>
		public string GetAmazonString(string accessID,string assoID ,string sakey,string keyword,string encoding)
		{
			string mod = "mb_internal_encoding()";
			if("SJIS".Equals(encoding))
			{
				mod = "\"SJIS\"";
			}
			else if("EUC-JP".Equals(encoding))
			{
				mod = "\"EUC-JP\"";
			}
			else if("UTF-8".Equals(encoding))
			{
				mod = "\"UTF-8\"";
			}
			else if("auto".Equals(encoding))
			{
				mod = "\"auto\"";
			}

			// The generated urlencode_rfc3986 percent-encodes with rawurlencode and turns any %7E
			// back into "~". For example, "a b" becomes "a%20b". Both the keys and the values of
			// the canonical query pass through it.
			string ret = "<?php" + "\r\n";
			ret = ret + "///////////////////////////////////////////" + "\r\n";
			ret = ret + "function urlencode_rfc3986($str)" + "\r\n";
			ret = ret + "{" + "\r\n";
			ret = ret + "    return str_replace('%7E', '~', rawurlencode($str));" + "\r\n";
			ret = ret + "}" + "\r\n";
			ret = ret + "" + "\r\n";
			// If any of the three credentials is empty, the guard below skips the request and the
			// script prints nothing.
			ret = ret + "$accessID = \"" + EscapePhp(accessID) + "\";" + "\r\n";
			ret = ret + "$assoID = \"" + EscapePhp(assoID) + "\";" + "\r\n";
			ret = ret + "$secret_access_key = \"" + EscapePhp(sakey) + "\";" + "\r\n";
			// The keyword is stored as a Shift_JIS literal and converted to UTF-8 before it is
			// signed, because the encoded UTF-8 bytes are part of the signed string.
			ret = ret + "$keyword = mb_convert_encoding(\"" + EscapePhp(keyword) + "\",'UTF-8','SJIS');" + "\r\n";
			ret = ret + "$ImageMode = \"small\";" + "\r\n";
			ret = ret + "$IsComment = \"false\";" + "\r\n";
			ret = ret + "$user_carrier = \"1\";" + "\r\n";
			ret = ret + "$top = \"0\";" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "///////////////////////////////////////////" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "if( $accessID != \"\" && $assoID != \"\" && $secret_access_key != \"\")" + "\r\n";
			ret = ret + "{" + "\r\n";
			ret = ret + "	///////////////////////////////////////////" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "	srand((double)microtime()*1000000);" + "\r\n";
			// Spaces in the keyword become "+" before the keyword joins the parameter set that is
			// signed.
			ret = ret + "	$keyword = str_replace(\" \",\"+\",$keyword);" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "	$baseurl = 'http://ecs.amazonaws.jp/onca/xml';" + "\r\n";
			ret = ret + "	$params = array();" + "\r\n";
			ret = ret + "	$params['Service']        = 'AWSECommerceService';" + "\r\n";
			ret = ret + "	$params['AWSAccessKeyId'] = $accessID;" + "\r\n";
			ret = ret + "	$params['Version']        = '2009-03-31';" + "\r\n";
			ret = ret + "	$params['Operation']      = 'ItemSearch';" + "\r\n";
			ret = ret + "	$params['SearchIndex']    = 'Books';" + "\r\n";
			ret = ret + "	$params['Keywords']       = $keyword;" + "\r\n";
			ret = ret + "	$params['ResponseGroup']   = 'Request,Small,Images';" + "\r\n";
			ret = ret + "" + "\r\n";
			// The timestamp is UTC in ISO 8601 form with a trailing Z. It is one of the signed
			// parameters, so each request gets a new signature.
			ret = ret + "	$params['Timestamp'] = gmdate('Y-m-d\\TH:i:s\\Z');" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "" + "\r\n";
			// ksort orders the parameters by key. The signature covers the query in this order,
			// and the final URL reuses the same canonical string, so the signed text and the sent
			// query match.
			ret = ret + "	ksort($params);" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "	// canonical string を作成します" + "\r\n";
			ret = ret + "	$canonical_string = '';" + "\r\n";
			ret = ret + "	foreach ($params as $k => $v) {" + "\r\n";
			ret = ret + "	    $canonical_string .= '&'.urlencode_rfc3986($k).'='.urlencode_rfc3986($v);" + "\r\n";
			ret = ret + "	}" + "\r\n";
			// The loop puts "&" before every pair, so the first character is dropped. For example,
			// with A=1 and B=2 the loop builds "&A=1&B=2", and this step leaves "A=1&B=2".
			ret = ret + "	$canonical_string = substr($canonical_string, 1);" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "	$version = explode('.',PHP_VERSION);" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "	if($version[0]>=5)" + "\r\n";
			ret = ret + "	{" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "		$parsed_url = parse_url($baseurl);" + "\r\n";
			// The text to sign is four lines: the method, the host, the path and the sorted query.
			// Each part comes from parse_url of the base URL, so changing $baseurl changes the
			// signature input to match.
			ret = ret + "		$string_to_sign = \"GET\\n{$parsed_url['host']}\\n{$parsed_url['path']}\\n{$canonical_string}\";" + "\r\n";
			// HMAC-SHA256 over that text with the secret key, using raw binary output that is then
			// base64-encoded. Base64 can contain "+", "/" and "=", which is why the signature is
			// URL-encoded again when it is appended.
			ret = ret + "		$signature = base64_encode(hash_hmac('sha256', $string_to_sign, $secret_access_key, true));" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "		$url = $baseurl.'?'.$canonical_string.'&Signature='.urlencode_rfc3986($signature);" + "\r\n";
			ret = ret + "" + "\r\n";
			// simplexml_load_file fetches and parses the signed URL in one call, so a failed
			// request leaves $xml5 without usable elements.
			ret = ret + "		$xml5 = simplexml_load_file($url);" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "		$TotalPages = $xml5->Items->TotalPages;" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "		$data_array = array();" + "\r\n";
			ret = ret + "" + "\r\n";
			// The loop bound is the total result count reported by the service, which can be
			// larger than the number of Item elements in this reply. Missing items give empty
			// titles, and the $ItemName check below skips them.
			ret = ret + "		$count = $xml5->Items->TotalResults;" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "		for($i=0;$i<$count;$i++){" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "			$SmallImageUrl = htmlspecialchars((string)$xml5->Items->Item[$i]->SmallImage->URL, ENT_QUOTES, 'UTF-8');" + "\r\n";
			ret = ret + "			$MediumImageUrl = htmlspecialchars((string)$xml5->Items->Item[$i]->MediumImage->URL, ENT_QUOTES, 'UTF-8');" + "\r\n";
			ret = ret + "" + "\r\n";
			// The title is used both as the caption and as the link text. It is HTML-escaped and
			// then re-encoded by convert2.
			ret = ret + "			$itemCaption = convert2(htmlspecialchars((string)$xml5->Items->Item[$i]->ItemAttributes->Title, ENT_QUOTES, 'UTF-8'));" + "\r\n";
			ret = ret + "			$ItemName = convert2(htmlspecialchars((string)$xml5->Items->Item[$i]->ItemAttributes->Title, ENT_QUOTES, 'UTF-8'));" + "\r\n";
			ret = ret + "			$AffiliateItemUrl= htmlspecialchars((string)$xml5->Items->Item[$i]->DetailPageURL, ENT_QUOTES, 'UTF-8');" + "\r\n";
			ret = ret + "" + "\r\n";
			// With exactly one result, the fields are read again from the unindexed Item element.
			ret = ret + "			if($count == 1)" + "\r\n";
			ret = ret + "			{" + "\r\n";
			ret = ret + "				$SmallImageUrl = htmlspecialchars((string)$xml5->Items->Item->SmallImage->URL, ENT_QUOTES, 'UTF-8');" + "\r\n";
			ret = ret + "				$MediumImageUrl = htmlspecialchars((string)$xml5->Items->Item->MediumImage->URL, ENT_QUOTES, 'UTF-8');" + "\r\n";
			ret = ret + "				" + "\r\n";
			ret = ret + "				$itemCaption = convert2(htmlspecialchars((string)$xml5->Items->Item->ItemAttributes->Title, ENT_QUOTES, 'UTF-8'));" + "\r\n";
			ret = ret + "				$ItemName = convert2(htmlspecialchars((string)$xml5->Items->Item->ItemAttributes->Title, ENT_QUOTES, 'UTF-8'));" + "\r\n";
			ret = ret + "				$AffiliateItemUrl= htmlspecialchars((string)$xml5->Items->Item->DetailPageURL, ENT_QUOTES, 'UTF-8');" + "\r\n";
			ret = ret + "			}" + "\r\n";
			ret = ret + "" + "\r\n";
			// Only items with a non-empty title become entries, so indexes past the returned items
			// add nothing.
			ret = ret + "			if($ItemName != \"\")" + "\r\n";
			ret = ret + "			{" + "\r\n";
			ret = ret + "				$str = \"<a href=\\\"\".$AffiliateItemUrl.\"\\\">\" . $ItemName . \"</a><br><a href=\\\"\".$AffiliateItemUrl.\"\\\">\";" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "				if($SmallImageUrl != \"\" && ($ImageMode == 'small' || $user_carrier == '1'))" + "\r\n";
			ret = ret + "				{" + "\r\n";
			ret = ret + "					$str = $str . \"<img src=\\\"\". $SmallImageUrl .\"\\\" border=\\\"0\\\"></a>\";" + "\r\n";
			ret = ret + "				}" + "\r\n";
			ret = ret + "				else if($MediumImageUrl != \"\")" + "\r\n";
			ret = ret + "				{" + "\r\n";
			ret = ret + "					$str = $str . \"<img src=\\\"\". $MediumImageUrl .\"\\\" border=\\\"0\\\"></a>\";" + "\r\n";
			ret = ret + "				}" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "				array_push($data_array,$str);" + "\r\n";
			ret = ret + "			}" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "			if($top == \"1\")" + "\r\n";
			ret = ret + "			{" + "\r\n";
			ret = ret + "				break;" + "\r\n";
			ret = ret + "			}" + "\r\n";
			ret = ret + "		}" + "\r\n";
			ret = ret + "" + "\r\n";
			// Prints one randomly chosen entry, prefixed by an HTML comment marker and a line
			// break, and only if at least one entry was built.
			ret = ret + "		if(count($data_array))" + "\r\n";
			ret = ret + "		{" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "			srand((double)microtime()*1000000);" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "			$randInt = array_rand($data_array,1);" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "			echo \"<!-- Amazon5 --><br>\" . $data_array[$randInt];" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "		}" + "\r\n";
			ret = ret + "	}" + "\r\n";
			ret = ret + "}" + "\r\n";
			ret = ret + "" + "\r\n";
			// Uses the same target-encoding text as the other generators: a quoted name or the
			// mb_internal_encoding() call.
			ret = ret + "function convert2($str) {" + "\r\n";
			ret = ret + "    return mb_convert_encoding($str, "+mod+", \"auto\");" + "\r\n";
			ret = ret + "}" + "\r\n";
			ret = ret + "" + "\r\n";
			ret = ret + "?>" + "\r\n";

			return ret;
		}
	}
}
