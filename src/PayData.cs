/// <summary>
/// The cost and button name of each PayType, from the pay JSON.
/// </summary>
public class PayData : SingletonBase<PayData> {
	public float GetCost(PayType payType) {
		return (float)SingletonBase<PayJsonData>.Instance.Item(payType, "Cost");
	}

	public string GetPayBtName(PayType payType) {
		return (string)SingletonBase<PayJsonData>.Instance.Item(payType, "PayBtName");
	}
}
