/*
 * Holds one character's id, price and unlock and selection flags as a serializable record; the
 * two-argument constructor leaves both flags false.
 */
using System;

[Serializable]
public class CharacterInfo
{
	public string id;
	public bool isUnlocked;
	public int price;
	public bool isSelected;

	public CharacterInfo()
	{
	}

	public CharacterInfo(string id, int price, bool isSelected)
	{
		this.id = id;
		this.price = price;
		this.isSelected = isSelected;
	}

	public CharacterInfo(string id, int price)
	{
		this.id = id;
		this.price = price;
	}
}
