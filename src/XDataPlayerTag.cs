/*
 * Six player tags, numbered 0 to 5 by declaration order.
 */
using UnityEngine;

public enum XDataPlayerTag
{ 
	Player1,
	Player2,
	Player3,
	Player4,
	Player5,
	Player6 
}
