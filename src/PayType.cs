/// <summary>
/// Names each pay dialog; each name keys its section in the pay JSON.
/// </summary>
public enum PayType { Revive }

public enum PayVersionItemType { Normal, ShenHe }
