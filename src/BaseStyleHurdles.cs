using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// One hurdle pattern of GameStyles. Each row is filed under its lane column iX (0 to 4) and holds
/// {iX, iG, iP, iI}: lane, row along the road, pool slot and side flag, with its own offset and
/// angle. GameWorld reads the rows back column by column.
/// </summary>
public class BaseStyleHurdles {

	private const int numColumns = 5;

	private int styleName;
	private List<int[]>[] chars = new List<int[]>[numColumns];
	private List<Vector3>[] offs = new List<Vector3>[numColumns];
	private List<Vector3>[] angs = new List<Vector3>[numColumns];

	public BaseStyleHurdles()
	{
		for(int i = 0; i < numColumns; ++i)
		{
			chars[i] = new List<int[]>();
			offs[i] = new List<Vector3>();
			angs[i] = new List<Vector3>();
		}
	}

	public void setStyleName(int name)
	{
		styleName = name;
	}

	public int getStyleName()
	{
		return styleName;
	}

	public void addChars(int iX, int iG, int iP, int iI, Vector3 off, Vector3 ang)
	{
		chars[iX].Add(new int[] { iX, iG, iP, iI });
		offs[iX].Add(off);
		angs[iX].Add(ang);
	}

	public int getNumChars(int col)
	{
		return chars[col].Count;
	}

	public int[] getChars(int col, int i)
	{
		return chars[col][i];
	}

	public Vector3 getOff(int col, int i)
	{
		return offs[col][i];
	}

	public Vector3 getAng(int col, int i)
	{
		return angs[col][i];
	}
}
