/*
 * Opens external pages or a prefilled support mail from menu buttons. Start builds the target URLs
 * and an escaped mail subject. Each public Pre method sets the ad exclusion flag when ads are on,
 * then passes a menu key to ReviewAction, which opens the matching link.
 */
using UnityEngine;

public class Review : MonoBehaviour {

	public string subject;

	private string twitter_url = string.Empty;
	
	private string review_url = string.Empty;
	
	private string telmerex_url = string.Empty;
	
	public string email = "None";
	
	// Use this for initialization
	void Start () {
		
		twitter_url = "https://social.example/devstudio?lang=ja";
		review_url = Act.ActData.GetString ("reviewurl");
		telmerex_url = "http://links.example/devsite";
		email = "support@studio.example";
		subject = "誰もいない街：不具合報告";
		// EscapeURL turns spaces into "+", which a mail client would show literally, so they
		// become %20.
		subject = WWW.EscapeURL(subject).Replace("+", "%20");
		// The version suffix is added after escaping, so it is sent unencoded.
		subject += "ver" + Constans.OS + "_" + Constans.バージョン;
	}
	
	public void PreReview(){
		if(AdUtility.IsAd){
			AdInterstitial.IsExclusion = true;
		}
		ReviewAction("Review");
	}
	public void PreTelmerex(){
		if(AdUtility.IsAd){
			AdInterstitial.IsExclusion = true;
		}
		ReviewAction("Telmerex");
	}
	public void PreReport(){
		if(AdUtility.IsAd){
			AdInterstitial.IsExclusion = true;
		}
		ReviewAction("Report");
	}
	public void PreTwitter(){
		if(AdUtility.IsAd){
			AdInterstitial.IsExclusion = true;
		}
		ReviewAction("Twitter");
	}
	
	/// <summary>
	/// Keys must match a case label exactly; any other string opens nothing.
	/// </summary>
	private void ReviewAction(string menu){
		switch(menu){
			case "Review":
				// The review URL opens on every call; only the first call also stores ReviewFin as
				// 1.
				if(PlayerPrefs.GetInt("ReviewFin")!= 1){
					PlayerPrefs.SetInt("ReviewFin", 1);
					Application.OpenURL(review_url);
				}else if(PlayerPrefs.GetInt("ReviewFin")== 1){
					Application.OpenURL(review_url);
				}
			break;
			case "Report":
				Application.OpenURL("mailto:"+email+"?subject="+subject);
			break;
			case "Telmerex":
				Application.OpenURL(telmerex_url);
			break;
			case "Twitter":
				Application.OpenURL(twitter_url);
			break;
		}
	}
}
