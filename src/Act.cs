using System.Collections.Generic;
using System.Xml;

// The settings that the game's server sends as its act package (Constans.ActPackageURL).
public class Act {

	public static Act ActData = new Act();

	private Dictionary<string, string> values = new Dictionary<string, string>();

	// Takes in the server's answer, one element a key under the root; it replaces the package before.
	public void Load(string xml){
		XmlDocument document = new XmlDocument();
		document.LoadXml(xml);
		Dictionary<string, string> loaded = new Dictionary<string, string>();
		foreach(XmlNode node in document.DocumentElement.SelectNodes("*")){
			loaded[node.Name] = node.InnerText;
		}
		values = loaded;
	}

	public string GetString(string key){
		string value;
		return values.TryGetValue(key, out value) ? value : string.Empty;
	}
}
