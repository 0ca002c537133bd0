/*
 * Holds one entry's text fields, each starting as an empty string, with one Set and one Get method
 * per field. The fields are public, so the accessors and direct field access reach the same
 * storage. No method checks or changes a value.
 */
using System.Windows.Forms;
using System.Media;

namespace WebBrowser {
  #region MTの記事・カテゴリなどの情報を保存するクラス
  public class MTData {
    /// <summary>
    /// The length limit and, further down, the date format are only noted; nothing here enforces
    /// them, and a null passed to a setter is returned as null by the matching getter.
    /// </summary>
    public string Author = "";          // 記事の投稿者 (Shift-JIS で最大 255 文字)
    public string TitleInfo = "";       // 記事のタイトルに追加する項目
    public string Title = "";           // 記事のタイトル (Shift-JIS で最大 255 文字)
    public string Category = "";        // フォルダ・カテゴリ
    public string CategoryInfo = "";    // フォルダ・カテゴリ名に追加する項目
    public string Date = "";            // 記事の投稿日時 (MM/DD/YYYY hh:mm:ss [AP]M)
    public string Body = "";            // 記事の本文
    public string Keywords = "";        // 記事に関連する内容、メモ

    /// <summary>
    /// The four fields from here on work like the earlier ones: the setters store the argument as
    /// given, and the getters return it.
    /// </summary>
    public string Description = "";     // blogger独自ページで説明
    public string SiteLink = "";		// blogger独自ページのLINK
    public string CategoryFName = "";	// カテゴリファイルネーム
    public string ContentsFName = "";	// コンテンツファイルネーム

    //記事の設定
    public void SetAuthor(string Author) { this.Author = Author; }
    public void SetTitleInfo(string TitleInfo) { this.TitleInfo = TitleInfo; }
    public void SetTitle(string Title) { this.Title = Title; }
    public void SetCategory(string Category) { this.Category = Category; }
    public void SetCategoryInfo(string CategoryInfo) { this.CategoryInfo = CategoryInfo; }
    public void SetDate(string Date) { this.Date = Date; }
    public void SetBody(string Body) { this.Body = Body; }
    public void SetKeywords(string Keywords) { this.Keywords = Keywords; }
    public void SetDescription(string Description) { this.Description = Description; }
    public void SetSiteLink(string SiteLink) { this.SiteLink = SiteLink; }
    public void SetCategoryFName(string CategoryFName) { this.CategoryFName = CategoryFName; }
    public void SetContentsFName(string ContentsFName) { this.ContentsFName = ContentsFName; }

    //記事の取得
    public string GetAuthor() { return Author; }
    /// <summary>
    /// Each getter returns the field as it stands, so an unset field yields an empty string.
    /// </summary>
    public string GetTitleInfo() { return TitleInfo; }
    public string GetTitle() { return Title; }
    public string GetCategory() { return Category; }
    public string GetCategoryInfo() { return CategoryInfo; }
    public string GetDate() { return Date; }
    public string GetBody() { return Body; }
    public string GetKeywords() { return Keywords; }
    public string GetDescription() { return Description; }
    public string GetSiteLink() { return SiteLink; }
    public string GetCategoryFName() { return CategoryFName; }
    public string GetContentsFName() { return ContentsFName; }
  }
  #endregion

}
