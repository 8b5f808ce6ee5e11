/*
 * Maps a current achievement level to the owned count needed for the next one: 1, 10, 50, then
 * steps of 50 up to 300 at level 7.
 */
using UnityEngine;
using System.Security.Cryptography;
public class achievementHelper : MonoBehaviour
{
	public static int getReqAmountForNextLevel(int currLevel)
	{
		if (currLevel == 0)
		{
			return 1;
		}
		if (currLevel == 1)
		{
			return 10;
		}
		if (currLevel == 2)
		{
			return 50;
		}
		if (currLevel == 3)
		{
			return 100;
		}
		if (currLevel == 4)
		{
			return 150;
		}
		if (currLevel == 5)
		{
			return 200;
		}
		if (currLevel == 6)
		{
			return 250;
		}
		if (currLevel == 7)
		{
			return 300;
		}
		// Any other level, including negative ones, gives -1.
		return -1;
	}
}
