/// <summary>
/// Holds compile-time constants for app identity, version, target platform and server endpoints.
/// Most endpoint values are relative paths with no host, unlike InstallCheck, which is joined to
/// baseurl at compile time.
/// </summary>
public static class Constans
{
    public const string バンドル名 = "jp.dorlero.nobodytown";
    public const string アプリ名 = "誰もいない街";

    public const string バンドルバージョン = "1.0.1";
    /// <summary>
    /// Matches バンドルバージョン with the dots removed ("1.0.1" becomes "101"); nothing derives one from
    /// the other, so both must be edited together.
    /// </summary>
    public const string バージョン = "101";

    //  eprint.apkから　or　xcode：ビルド用
    public const string OS = "android";

    public const string AppBundle = "nobodytown";

    //  aid
    public const string and_aid = "10242";
    public const string ios_aid = "20230";

    //  URL
    public const string baseurl = "https://game-studio.example/";
    public const string subbaseurl = "http://sign-service.example/";

    //  パッケージ内String
    public const string AndroidInstalCheckURL = "access_a.php";
    public const string iOSInstalCheckURL = "access_i.php";


    //  各サーバースプリクト
    public const string ActPackageURL = "api/escape/actpackage.php";

    public const string TwitterURL = "twitter/str.php";
    public const string LINEURL = "line/str.php";
    public const string ShareURL = "share/str.php";

    /// <summary>
    /// The _a and _i pairs here and above split Android and iOS variants.
    /// </summary>
    public const string LoadXML_a_URL = "init_and.php";
    public const string LoadXML_i_URL = "init_ios.php";

    public const string RegistryURL = "api/escape/appli_log.php";
    /// <summary>
    /// Being const concatenation, any change to baseurl changes this value on rebuild.
    /// </summary>
    public const string InstallCheck = baseurl + "api/escape/installcheck.php";
    public const string EscapeBannerURL = "api/escape/escape_icon.php";

    //  プライバシーポリシー
    public const string PolicyURL = "https://game-studio.example/api/template/escape/privacypolicy.html";

    //Popupのdefaultsize
    public const decimal DamagePopupMedium = 20m;
}
