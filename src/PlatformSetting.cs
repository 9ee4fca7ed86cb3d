/// <summary>
/// The platform's pay settings.
/// </summary>
public class PlatformSetting : SingletonBase<PlatformSetting> {
	public PayVersionItemType PayVersionType;
	public string PayButtonText;
}
