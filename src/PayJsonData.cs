/*
 * Loads the pay JSON once, when the shared instance is first made, and hands out typed values from
 * it. Item finds the section named by the PayType's enum name, then a key inside that section.
 * Each getter casts that node, or turns a number array into a Color or Vector3. Two switches sit
 * at the top level instead of inside a PayType section.
 */
using System;
using System.IO;
using System.Text.Json.Nodes;
using UnityEngine;

/// <summary>
/// The pay JSON, read from PayJson.json beside the program: two switches and a layout per PayType.
/// </summary>
public class PayJsonData : SingletonBase<PayJsonData> {
	/// <summary>
	/// Read and parsed while the instance is built, so a missing or malformed file fails when
	/// Instance is first used.
	/// </summary>
	private readonly JsonNode json = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "PayJson.json")));

	public JsonNode Item(PayType payType, string key) {
		// PayType.Revive reads json["Revive"][key]; a PayType with no section makes the second
		// indexing run on null and throw.
		return json[payType.ToString()][key];
	}

	private Color ToColor(JsonNode node) {
		// Array order is r, g, b, a: [0.5, 0.2, 0, 1] gives r 0.5, g 0.2, b 0, a 1.
		return new Color((float)node[0], (float)node[1], (float)node[2], (float)node[3]);
	}

	private Vector3 ToVector3(JsonNode node) {
		// Array order is x, y, z.
		return new Vector3((float)node[0], (float)node[1], (float)node[2]);
	}

	/// <summary>
	/// Top-level keys, shared by every PayType.
	/// </summary>
	public bool GetIsJsonCtrlBt() { return (bool)json["IsJsonCtrlBt"]; }
	public bool GetHintTextDependOnBt() { return (bool)json["HintTextDependOnBt"]; }
	/// <summary>
	/// The value fills the {0} slot of the stored format: "Pay {0}" with 6 gives "Pay 6".
	/// </summary>
	public string GetButtonText(PayType payType, float value) { return string.Format((string)Item(payType, "ButtonText"), value); }
	public string GetHintText1(PayType payType) { return (string)Item(payType, "HintText1"); }
	public string GetDescText1(PayType payType) { return (string)Item(payType, "DescText1"); }
	public string GetDescText2(PayType payType) { return (string)Item(payType, "DescText2"); }
	public string GetCloseBtSprite(PayType payType) { return (string)Item(payType, "CloseBtSprite"); }
	public bool GetHintText1ActiveState(PayType payType) { return (bool)Item(payType, "Hint1Active"); }
	public bool GetHintText2ActiveState(PayType payType) { return (bool)Item(payType, "Hint2Active"); }
	public bool GetDescText1ActiveState(PayType payType) { return (bool)Item(payType, "Desc1Active"); }
	public bool GetDescText2ActiveState(PayType payType) { return (bool)Item(payType, "Desc2Active"); }
	public bool GetNeedShowCancelBt(PayType payType) { return (bool)Item(payType, "NeedShowCancelBt"); }
	public int GetHint1FontSize(PayType payType) { return (int)Item(payType, "Hint1FontSize"); }
	public int GetHint2FontSize(PayType payType) { return (int)Item(payType, "Hint2FontSize"); }
	public Color GetHintText1Color(PayType payType) { return ToColor(Item(payType, "Hint1Color")); }
	public Color GetHintText1ShadowColor(PayType payType) { return ToColor(Item(payType, "Hint1Shadow")); }
	public Color GetHintText1OutlineColor(PayType payType) { return ToColor(Item(payType, "Hint1Outline")); }
	public Color GetHintText2Color(PayType payType) { return ToColor(Item(payType, "Hint2Color")); }
	public Color GetHintText2ShadowColor(PayType payType) { return ToColor(Item(payType, "Hint2Shadow")); }
	public Color GetHintText2OutlineColor(PayType payType) { return ToColor(Item(payType, "Hint2Outline")); }
	public Vector3 GetCloseBtScale(PayType payType) { return ToVector3(Item(payType, "CloseBtScale")); }
	public Vector3 GetNowBuyOnClickArea(PayType payType) { return ToVector3(Item(payType, "NowBuyArea")); }
}
