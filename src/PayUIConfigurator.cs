/*
 * Configures a purchase dialog for one payment type by copying settings from the PayJsonData
 * singleton, keyed by payType, onto its description and hint text meshes, close button sprite and
 * click area. Any widget argument may be null, and its settings are then skipped. After the
 * widgets are set, a caller-supplied handler, if given, is told whether a cancel button should be
 * shown.
 */
using UnityEngine;

public class PayUIConfigurator {
	public delegate void PayUIConfigCallHander<T>(T t);
	/// <summary>
	/// The handler is static and replaced on every PayUIConfig call, so only the latest caller's
	/// handler is kept. Passing null clears it and skips the final notification.
	/// </summary>
	public static event PayUIConfigCallHander<bool> CancelBtConfigCall;

	public static void PayUIConfig(PayType payType, EasyFontTextMesh Hint1, EasyFontTextMesh Hint2, EasyFontTextMesh Desc1,EasyFontTextMesh Desc2,
		EasyFontTextMesh GetBt, tk2dSprite CloseBt, BoxCollider btArea, PayUIConfigCallHander<bool> cancelBtConfigCall = null) {
		CancelBtConfigCall = cancelBtConfigCall;
		Debug.Log("payType:" + payType);
		float Value = PayData.Instance.GetCost(payType);
		string BuyValueText;
		if (SingletonBase<PayJsonData>.Instance.GetIsJsonCtrlBt()) {
			if (PlatformSetting.Instance.PayVersionType == PayVersionItemType.ShenHe || string.IsNullOrEmpty(PlatformSetting.Instance.PayButtonText) || PlatformSetting.Instance.PayButtonText == "0") {
				BuyValueText = SingletonBase<PayJsonData>.Instance.GetButtonText(payType, 0f);
			} else {
				BuyValueText = PlatformSetting.Instance.PayButtonText;
			}
		} else {
			BuyValueText = PayData.Instance.GetPayBtName(payType);
		}
		string BuyTextFormat = SingletonBase<PayJsonData>.Instance.GetHintText1(payType);
		if (SingletonBase<PayJsonData>.Instance.GetHintTextDependOnBt()) {
			BuyTextFormat = "\"" + BuyValueText + "\"" + BuyTextFormat;
		}
		// Each description is shown or hidden by its per-type flag, and its text is still assigned
		// when hidden.
		if (Desc1 != null) {
			Desc1.gameObject.SetActive(SingletonBase<PayJsonData>.Instance.GetDescText1ActiveState(payType));
			Desc1.text = SingletonBase<PayJsonData>.Instance.GetDescText1(payType);
		}
		if (Desc2 != null) {
			Desc2.gameObject.SetActive(SingletonBase<PayJsonData>.Instance.GetDescText2ActiveState(payType));
			Desc2.text = SingletonBase<PayJsonData>.Instance.GetDescText2(payType);
		}
		if (Hint1 != null) {
			Hint1.gameObject.SetActive(SingletonBase<PayJsonData>.Instance.GetHintText1ActiveState(payType));
			// Hint text is blanked while font size, top and bottom colour, shadow and outline are
			// applied. Shadow and outline colours change only if those effects are already enabled
			// on the mesh.
			Hint1.text = string.Empty;
			Hint1.FontSize = SingletonBase<PayJsonData>.Instance.GetHint1FontSize(payType);
			// Size is set to match FontSize.
			Hint1.Size = Hint1.FontSize;
			Hint1.FontColorTop = SingletonBase<PayJsonData>.Instance.GetHintText1Color(payType);
			Hint1.FontColorBottom = SingletonBase<PayJsonData>.Instance.GetHintText1Color(payType);
			if (Hint1.EnableShadow) {
				Hint1.ShadowColor = SingletonBase<PayJsonData>.Instance.GetHintText1ShadowColor(payType);
			}
			if (Hint1.EnableOutline) {
				Hint1.OutlineColor = SingletonBase<PayJsonData>.Instance.GetHintText1OutlineColor(payType);
			}

			Hint1.text = string.Empty;
		}
		if (Hint2 != null) {
			Hint2.gameObject.SetActive(SingletonBase<PayJsonData>.Instance.GetHintText2ActiveState(payType));
			Hint2.text = string.Empty;
			Hint2.FontSize = SingletonBase<PayJsonData>.Instance.GetHint2FontSize(payType);
			Hint2.Size = Hint2.FontSize;
			Hint2.FontColorTop = SingletonBase<PayJsonData>.Instance.GetHintText2Color(payType);
			Hint2.FontColorBottom = SingletonBase<PayJsonData>.Instance.GetHintText2Color(payType);
			if (Hint2.EnableShadow) {
				Hint2.ShadowColor = SingletonBase<PayJsonData>.Instance.GetHintText2ShadowColor(payType);
			}
			if (Hint2.EnableOutline) {
				Hint2.OutlineColor = SingletonBase<PayJsonData>.Instance.GetHintText2OutlineColor(payType);
			}
			Hint2.text = string.Empty;
		}
		if (CloseBt != null) {
			// The close button takes the sprite and scale configured for this payment type.
			CloseBt.SetSprite(SingletonBase<PayJsonData>.Instance.GetCloseBtSprite(payType));
			CloseBt.scale = SingletonBase<PayJsonData>.Instance.GetCloseBtScale(payType);
		}
		if (btArea != null) {
			// The collider's size sets the clickable area of the buy button for this payment type.
			btArea.size = SingletonBase<PayJsonData>.Instance.GetNowBuyOnClickArea(payType);
		}
		// The cancel-button flag is read only when a handler was supplied.
		if (CancelBtConfigCall != null) {
			CancelBtConfigCall(SingletonBase<PayJsonData>.Instance.GetNeedShowCancelBt(payType));
		}
	}
}
