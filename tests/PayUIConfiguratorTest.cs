/*
 * Runs the layout twice. The first run uses Revive with some widgets and a callback, and checks
 * the values set. The second passes every widget as null and no callback, and must neither throw
 * nor report.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// Lays out a dialog from the shipped pay JSON.
/// </summary>
public class PayUIConfiguratorTest {
	[Fact]
	public void LaysOutGivenWidgetsAndReportsCancelButton() {
		Color shadow = new Color(0, 0, 1, 1);
		EasyFontTextMesh hint1 = new EasyFontTextMesh { EnableOutline = true, ShadowColor = shadow };
		EasyFontTextMesh hint2 = new EasyFontTextMesh();
		tk2dSprite closeBt = new tk2dSprite();
		bool? shown = null;
		PayUIConfigurator.PayUIConfig(PayType.Revive, hint1, hint2, null, null, null, closeBt, null, (bool show) => shown = show);
		Assert.Equal(28, hint1.Size);
		Assert.Equal(new Color(0.5f, 0.2f, 0, 1), hint1.OutlineColor);
		// A shadow color set beforehand must survive the layout.
		Assert.Equal(shadow, hint1.ShadowColor);
		Assert.False(hint2.gameObject.activeSelf);
		Assert.Equal(new Vector3(0.8f, 0.8f, 1), closeBt.scale);
		Assert.True(shown);
		shown = null;
		// No callback is passed, so shown stays null.
		PayUIConfigurator.PayUIConfig(PayType.Revive, null, null, null, null, null, null, null);
		Assert.Null(shown);
	}
}
