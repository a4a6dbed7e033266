/*
 * Builds a fixed table of obstacle patterns, one BaseStyleHurdles object per index of StyleObj,
 * addressed by the integer constants declared below. initHurdlesStyles allocates 45 objects, then
 * fills most of them one block at a time, calling setStyleName(1) and a run of addChars rows on
 * each. Slots 0, 41 and 44 get no rows. Rows read two shared fields, off and ang. Every row that
 * passes either field is preceded in its own block by an assignment to it, so no block depends on
 * a value left by an earlier block.
 */
using UnityEngine;

/// <summary>
/// A Unity component whose only behaviour is initHurdlesStyles. It defines no Unity message
/// methods, so nothing here runs by itself, and the table is built only when other code calls that
/// method.
/// </summary>
public class GameStyles : MonoBehaviour {

	/// <summary>
	/// Easy patterns take indices 1 through 10. These constants are used directly as array indices
	/// into StyleObj, so each must stay below TotalnoOfStyles (45), or the assignments in
	/// initHurdlesStyles throw IndexOutOfRangeException.
	/// </summary>
	public const int EasyStyle_1 = 1;
	public const int EasyStyle_2 = 2;
	public const int EasyStyle_3 = 3;
	public const int EasyStyle_4 = 4;
	public const int EasyStyle_5 = 5;
	public const int EasyStyle_6 = 6;
	public const int EasyStyle_7 = 7;
	public const int EasyStyle_8 = 8;
	public const int EasyStyle_9 = 9;
	public const int EasyStyle_10 = 10;

	/// <summary>
	/// Medium patterns follow the easy ones without a gap, 11 through 25, so the three difficulty
	/// ranges together cover 1 through 40 contiguously.
	/// </summary>
	public const int MediumStyle_1 = 11;
	public const int MediumStyle_2 = 12;
	public const int MediumStyle_3 = 13;
	public const int MediumStyle_4 = 14;
	public const int MediumStyle_5 = 15;
	public const int MediumStyle_6 = 16;
	public const int MediumStyle_7 = 17;
	public const int MediumStyle_8 = 18;
	public const int MediumStyle_9 = 19;
	public const int MediumStyle_10 = 20;
	public const int MediumStyle_11 = 21;
	public const int MediumStyle_12 = 22;
	public const int MediumStyle_13 = 23;
	public const int MediumStyle_14 = 24;
	public const int MediumStyle_15 = 25;

	/// <summary>
	/// Hard patterns take 26 through 40, fifteen values like the medium range, against ten for
	/// easy.
	/// </summary>
	public const int HardStyle_1 = 26;
	public const int HardStyle_2 = 27;
	public const int HardStyle_3 = 28;
	public const int HardStyle_4 = 29;
	public const int HardStyle_5 = 30;
	public const int HardStyle_6 = 31;
	public const int HardStyle_7 = 32;
	public const int HardStyle_8 = 33;
	public const int HardStyle_9 = 34;
	public const int HardStyle_10 = 35;
	public const int HardStyle_11 = 36;
	public const int HardStyle_12 = 37;
	public const int HardStyle_13 = 38;
	public const int HardStyle_14 = 39;
	public const int HardStyle_15 = 40;

	/// <summary>
	/// These two sit between the hard and coin blocks. LEVELENDHDL (42) gets its own pattern in
	/// initHurdlesStyles. This file adds nothing to StyleObj[EMPTYHDL].
	/// </summary>
	public const int EMPTYHDL = 41;
	/// <summary>
	/// Its block in initHurdlesStyles is filled before any easy block. It is the shortest filled
	/// block: one row plus the shared trailing row.
	/// </summary>
	public const int LEVELENDHDL = 42;

	/// <summary>
	/// Coin patterns take the last two indices. CoinStyle_2 is 44, the highest index a 45-slot
	/// array allows, so any constant added past it needs TotalnoOfStyles raised to match. Only
	/// CoinStyle_1 receives rows; slot 44 keeps the empty object from the allocation loop.
	/// </summary>
	public const int CoinStyle_1 = 43;
	public const int CoinStyle_2 = 44;
	


	/// <summary>
	/// Array length for StyleObj, set only inside initHurdlesStyles and 0 before it runs. It must
	/// be one more than the largest index constant: 44 + 1 = 45.
	/// </summary>
	int TotalnoOfStyles;
	
	/// <summary>
	/// Offset vector shared by every block in initHurdlesStyles. Because it is a field and not a
	/// local, a value assigned in one block stays until it is reassigned. Each block that passes
	/// off assigns it first, which keeps that block's rows independent of earlier blocks.
	/// </summary>
	Vector3 off;
	/// <summary>
	/// Angle vector shared in the same way as off. Every block except EasyStyle_1 sets it to
	/// (0,180,0) before its rows. Only rows that pass ang receive it; the rest pass GD.ZERO in that
	/// position.
	/// </summary>
	Vector3 ang;
	
	/// <summary>
	/// Indexed by the constants above, for example StyleObj[GameStyles.HardStyle_3] from other
	/// code. The entries built here exist only after initHurdlesStyles has run.
	/// </summary>
	public BaseStyleHurdles[] StyleObj;

	/// <summary>
	/// Rebuilds the whole table from scratch: allocate the array, fill every slot with a fresh
	/// object, then append rows block by block. A second call replaces the array and every object
	/// in it, so rows never pile up across calls. References to the old array or its entries keep
	/// pointing at the old objects.
	/// </summary>
	public void initHurdlesStyles()
	{
		// 45 slots cover indices 0 through 44. Index 0 has no constant and gets no rows.
		TotalnoOfStyles = 45;
		
		StyleObj = new BaseStyleHurdles[TotalnoOfStyles];
		// Every slot is filled before any block runs. The slots no block touches (0, EMPTYHDL and
		// CoinStyle_2) therefore hold an object rather than null, and each block can call
		// setStyleName and addChars without a null check.
		for(int i=0;i<TotalnoOfStyles;i++)
		{
			StyleObj[i] = new BaseStyleHurdles();
		}
		
		//LEVELENDHDL
		StyleObj[LEVELENDHDL].setStyleName(1);
		// Set before the level-end row because that row passes ang.
		ang = new Vector3(0,180,0);
		// The 0.3 height is used only in this block. Every later block that passes off first sets
		// it to 0.5.
		off = new Vector3(0,0.3f,0);
		// The only row in the file that passes both off and ang, rather than GD.ZERO, in the last
		// two positions.
		StyleObj[LEVELENDHDL].addChars(2,4,51,4,off,ang);
		// Every pattern ends with this same row: first argument 2, second 11,
		// third 0, fourth 4, no offset and no rotation. Keeping it as the last addChars call of
		// each block keeps the patterns uniform. A new pattern should follow the same shape.
		StyleObj[LEVELENDHDL].addChars(2,11,0,4,GD.ZERO,GD.ZERO);
		
		// Easy block 1 is the one block that sets ang to (0,0,0), and none of its rows pass ang.
		// Its rows hold the first argument at 2 and step the second through 1, 2, 3 and 4, then
		// the trailing row uses 11.
		StyleObj[EasyStyle_1].setStyleName(1);
		ang = new Vector3(0,0,0);
		StyleObj[EasyStyle_1].addChars(2,1, 6,4,GD.ZERO,GD.ZERO);
		StyleObj[EasyStyle_1].addChars(2,2, 8,4,GD.ZERO,GD.ZERO);
		StyleObj[EasyStyle_1].addChars(2,3, 7,4,GD.ZERO,GD.ZERO);
		StyleObj[EasyStyle_1].addChars(2,4, 9,4,GD.ZERO,GD.ZERO);
		StyleObj[EasyStyle_1].addChars(2,11,0,4,GD.ZERO,GD.ZERO);
		
		// From here on every block starts by setting ang to (0,180,0), so a row passing ang never
		// depends on what an earlier block left there. In this block, the rows at second arguments
		// 2 and 5 take it.
		StyleObj[EasyStyle_2].setStyleName(1);
		ang = new Vector3(0,180,0);
		StyleObj[EasyStyle_2].addChars(2,2, 10, 4,GD.ZERO, ang);
		StyleObj[EasyStyle_2].addChars(2,3, 67,4,GD.ZERO,GD.ZERO);
		// Two rows share second argument 5, one with first argument 4 and one with 0, so a
		// second-argument value may repeat within a block.
		StyleObj[EasyStyle_2].addChars(4,5, 8,4, GD.ZERO,ang);
		StyleObj[EasyStyle_2].addChars(0,5,26,4,GD.ZERO,GD.ZERO);
		StyleObj[EasyStyle_2].addChars(2,11,0,4,GD.ZERO,GD.ZERO);
		
		// Easy block 3 has seven rows before the trailing one, the most of any easy block after
		// block 10. Two of them sit at second argument 1, with first arguments 2 and 0.
		StyleObj[EasyStyle_3].setStyleName(1);
		ang = new Vector3(0,180,0);
		StyleObj[EasyStyle_3].addChars(2,1, 70,4,GD.ZERO,GD.ZERO);
		StyleObj[EasyStyle_3].addChars(0,1, 69,4,GD.ZERO,GD.ZERO);
		StyleObj[EasyStyle_3].addChars(0,2, 10, 4,GD.ZERO, ang);
		StyleObj[EasyStyle_3].addChars(2,4, 26, 4,GD.ZERO, GD.ZERO);
		StyleObj[EasyStyle_3].addChars(0,7, 67,4,GD.ZERO,GD.ZERO);
		// The second argument is not limited to the small values used by most rows. Here it is
		// 10, one row before the trailing row's 11.
		StyleObj[EasyStyle_3].addChars(4,10, 9,4, GD.ZERO,GD.ZERO);
		StyleObj[EasyStyle_3].addChars(2,10,68,4,GD.ZERO,GD.ZERO);
		StyleObj[EasyStyle_3].addChars(2,11,0,4,GD.ZERO,GD.ZERO);
		
		// Easy block 4 has two rows that pass ang: third argument 46 at second argument 3, and
		// third argument 10 at second argument 7.
		StyleObj[EasyStyle_4].setStyleName(1);
		ang = new Vector3(0,180,0);
		StyleObj[EasyStyle_4].addChars(2,2,67,4,GD.ZERO,GD.ZERO);
		StyleObj[EasyStyle_4].addChars(2,3,46,4,GD.ZERO,ang);
		StyleObj[EasyStyle_4].addChars(4,7,8,4,GD.ZERO,GD.ZERO);
		StyleObj[EasyStyle_4].addChars(0,7, 10, 4,GD.ZERO, ang);
		StyleObj[EasyStyle_4].addChars(2,11,0,4,GD.ZERO,GD.ZERO);
		
		// Easy block 5: only the row with third argument 18 passes ang. Second arguments run 2, 4,
		// 7, 8, 8, and the two rows at 8 use first arguments 4 and 0.
		StyleObj[EasyStyle_5].setStyleName(1);
		ang = new Vector3(0,180,0);
		StyleObj[EasyStyle_5].addChars(2,2,26,4,GD.ZERO,GD.ZERO);
		StyleObj[EasyStyle_5].addChars(4,4,72,4,GD.ZERO,GD.ZERO);
		StyleObj[EasyStyle_5].addChars(2,7, 18, 4, GD.ZERO, ang);
		StyleObj[EasyStyle_5].addChars(4,8,8,4,GD.ZERO,GD.ZERO);
		StyleObj[EasyStyle_5].addChars(0,8,67,4,GD.ZERO,GD.ZERO);
		StyleObj[EasyStyle_5].addChars(2,11,0,4,GD.ZERO,GD.ZERO);
		
		// Easy block 6 has four content rows at second arguments 2, 4, 4 and 6, all passing
		// GD.ZERO for both vectors.
		StyleObj[EasyStyle_6].setStyleName(1);
		ang = new Vector3(0,180,0);
		StyleObj[EasyStyle_6].addChars(2,2, 20, 4, GD.ZERO,GD.ZERO);
		StyleObj[EasyStyle_6].addChars(4,4, 24,4,GD.ZERO,GD.ZERO);
		StyleObj[EasyStyle_6].addChars(0,4,52,4,GD.ZERO,GD.ZERO);
		StyleObj[EasyStyle_6].addChars(0,6,67,4,GD.ZERO,GD.ZERO);
		StyleObj[EasyStyle_6].addChars(2,11,0,4,GD.ZERO,GD.ZERO);
		
		// Easy block 7 has three content rows, with first arguments 4, 0 and 4 at second arguments
		// 2, 5 and 7.
		StyleObj[EasyStyle_7].setStyleName(1);
		ang = new Vector3(0,180,0);
		StyleObj[EasyStyle_7].addChars(4,2, 10, 4, GD.ZERO, ang);
		StyleObj[EasyStyle_7].addChars(0,5, 24, 4, GD.ZERO,GD.ZERO);
		StyleObj[EasyStyle_7].addChars(4,7, 52, 4, GD.ZERO,GD.ZERO);
		StyleObj[EasyStyle_7].addChars(2,11,0,4,GD.ZERO,GD.ZERO);
		
		// Easy block 8: its two rows at second argument 9 use first arguments 0 and 4, with third
		// arguments 41 and 40.
		StyleObj[EasyStyle_8].setStyleName(1);
		ang = new Vector3(0,180,0);
		StyleObj[EasyStyle_8].addChars(2,1,50,4,GD.ZERO,GD.ZERO);
		StyleObj[EasyStyle_8].addChars(4,4,8,4,GD.ZERO,GD.ZERO);
		StyleObj[EasyStyle_8].addChars(2,6,72,4,GD.ZERO,GD.ZERO);
		StyleObj[EasyStyle_8].addChars(0,9,41,4,GD.ZERO,GD.ZERO);
		StyleObj[EasyStyle_8].addChars(4,9,40,4,GD.ZERO,GD.ZERO);
		off = new Vector3(0,0.5f,0);
		StyleObj[EasyStyle_8].addChars(2,11,0,4,GD.ZERO,GD.ZERO);
		
		// Easy block 9 pairs rows at second arguments 6 and 9. At 6 the first arguments are 0 and
		// 2; at 9 they are 0 and 4, and both rows at 9 pass ang.
		StyleObj[EasyStyle_9].setStyleName(1);
		ang = new Vector3(0,180,0);
		StyleObj[EasyStyle_9].addChars(2,2, 20, 4,GD.ZERO,GD.ZERO);
		StyleObj[EasyStyle_9].addChars(4,4, 21, 4,GD.ZERO,GD.ZERO);
		StyleObj[EasyStyle_9].addChars(0,6, 22, 4,GD.ZERO,GD.ZERO);
		StyleObj[EasyStyle_9].addChars(2,6,67,4,GD.ZERO,GD.ZERO);
		StyleObj[EasyStyle_9].addChars(0,9, 10, 4, GD.ZERO,ang);
		StyleObj[EasyStyle_9].addChars(4,9, 11, 4, GD.ZERO,ang);
		StyleObj[EasyStyle_9].addChars(2,11,0,4,GD.ZERO,GD.ZERO);
		
		/**Easy**/
		
		StyleObj[EasyStyle_10].setStyleName(1);
		// Easy block 10 is the longest easy pattern, with eight rows before the trailing one. Half
		// of them pass ang.
		ang = new Vector3(0,180,0);
		StyleObj[EasyStyle_10].addChars(2,2, 26, 4, GD.ZERO, GD.ZERO);
		StyleObj[EasyStyle_10].addChars(0,2, 10, 4, GD.ZERO, ang);
		StyleObj[EasyStyle_10].addChars(4,3, 67, 4, GD.ZERO, GD.ZERO);
		StyleObj[EasyStyle_10].addChars(4,5, 20, 4, GD.ZERO, GD.ZERO);
		StyleObj[EasyStyle_10].addChars(0,7, 10, 4, GD.ZERO, ang);
		StyleObj[EasyStyle_10].addChars(2,7, 16, 4, GD.ZERO, ang);
		StyleObj[EasyStyle_10].addChars(4,9, 11, 4, GD.ZERO, ang);
		StyleObj[EasyStyle_10].addChars(0,9, 26, 4, GD.ZERO, GD.ZERO);
		StyleObj[EasyStyle_10].addChars(2,11,0,4,GD.ZERO,GD.ZERO);
		
		// Medium block 1 opens with five rows at second argument 2: two at first argument 0, two
		// at 4, and one at 2. Rows here are not in ascending order of second argument (8 is listed
		// before 7), and this file imposes no such order within a block.
		StyleObj[MediumStyle_1].setStyleName(1);
		ang = new Vector3(0,180,0);
		StyleObj[MediumStyle_1].addChars(0,2, 67, 4, GD.ZERO, GD.ZERO);
		StyleObj[MediumStyle_1].addChars(2,2, 8, 4, GD.ZERO, GD.ZERO);
		StyleObj[MediumStyle_1].addChars(0,2, 10, 4, GD.ZERO, ang);
		StyleObj[MediumStyle_1].addChars(4,2, 35, 4, GD.ZERO, GD.ZERO);
		StyleObj[MediumStyle_1].addChars(4,2, 73, 4, GD.ZERO, GD.ZERO);
		StyleObj[MediumStyle_1].addChars(4,4, 9, 4, GD.ZERO, GD.ZERO);
		StyleObj[MediumStyle_1].addChars(2,6, 15, 4, GD.ZERO, ang);
		StyleObj[MediumStyle_1].addChars(4,8, 21, 4, GD.ZERO, GD.ZERO);
		StyleObj[MediumStyle_1].addChars(2,7, 7, 4, GD.ZERO, GD.ZERO);
		StyleObj[MediumStyle_1].addChars(0,9, 11, 4, GD.ZERO, ang);
		StyleObj[MediumStyle_1].addChars(2,11,0,4,GD.ZERO,GD.ZERO);
		
		// Medium block 2 ends its content with three rows at second argument 9, each with a
		// different third argument.
		StyleObj[MediumStyle_2].setStyleName(1);
		ang = new Vector3(0,180,0);
		StyleObj[MediumStyle_2].addChars(0,1, 10, 4, GD.ZERO, ang);
		StyleObj[MediumStyle_2].addChars(0,1, 68, 4, GD.ZERO, GD.ZERO);
		StyleObj[MediumStyle_2].addChars(4,2, 20, 4, GD.ZERO, GD.ZERO);
		StyleObj[MediumStyle_2].addChars(2,2, 9, 4, GD.ZERO, GD.ZERO);
		StyleObj[MediumStyle_2].addChars(0,5, 21, 4, GD.ZERO, GD.ZERO);
		StyleObj[MediumStyle_2].addChars(4,7, 26, 4, GD.ZERO, GD.ZERO);
		StyleObj[MediumStyle_2].addChars(2,9, 16, 4, GD.ZERO, ang);
		StyleObj[MediumStyle_2].addChars(0,9, 75, 4, GD.ZERO, GD.ZERO);
		StyleObj[MediumStyle_2].addChars(0,9, 40, 4, GD.ZERO, GD.ZERO);
		StyleObj[MediumStyle_2].addChars(2,11,0,4,GD.ZERO,GD.ZERO);
					
					
		// Medium block 3: only the row with third argument 49 passes ang.
		StyleObj[MediumStyle_3].setStyleName(1);
		ang = new Vector3(0,180,0);
		StyleObj[MediumStyle_3].addChars(4,2, 67, 4, GD.ZERO, GD.ZERO);
		StyleObj[MediumStyle_3].addChars(2,2, 49, 4, GD.ZERO, ang);
		StyleObj[MediumStyle_3].addChars(2,3, 72, 4, GD.ZERO, GD.ZERO);
		StyleObj[MediumStyle_3].addChars(0,5, 20, 4, GD.ZERO, GD.ZERO);
		StyleObj[MediumStyle_3].addChars(2,6, 71, 4, GD.ZERO, GD.ZERO);
		StyleObj[MediumStyle_3].addChars(2,7, 21, 4, GD.ZERO, GD.ZERO);
		StyleObj[MediumStyle_3].addChars(0,9, 22, 4, GD.ZERO, GD.ZERO);
		StyleObj[MediumStyle_3].addChars(4,9, 26, 4, GD.ZERO, GD.ZERO);
		StyleObj[MediumStyle_3].addChars(2,11,0,4,GD.ZERO,GD.ZERO);
		
		// Medium block 4 lists its rows out of second-argument order: 7 comes before 4 in the two
		// rows that pass ang, with third arguments 15 and 16.
		StyleObj[MediumStyle_4].setStyleName(1);
		ang = new Vector3(0,180,0);
		StyleObj[MediumStyle_4].addChars(2,2, 10, 4, GD.ZERO,ang);
		StyleObj[MediumStyle_4].addChars(2,2, 68, 4, GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_4].addChars(0,2, 21, 4,GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_4].addChars(0,4, 69, 4, GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_4].addChars(2,7, 15, 4, GD.ZERO,ang);
		StyleObj[MediumStyle_4].addChars(2,4, 16, 4, GD.ZERO,ang);
		StyleObj[MediumStyle_4].addChars(4,8,9,4, GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_4].addChars(2,11,0,4,GD.ZERO,GD.ZERO);
		
		// Medium block 5 has four rows that pass ang, at second arguments 2, 6, 7 and 9. Its last
		// two content rows share second argument 9, with first arguments 0 and 4.
		StyleObj[MediumStyle_5].setStyleName(1);
		ang = new Vector3(0,180,0);
		StyleObj[MediumStyle_5].addChars(2,2, 10, 4, GD.ZERO,ang);
		StyleObj[MediumStyle_5].addChars(2,2, 68, 4, GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_5].addChars(0,3, 20, 4, GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_5].addChars(2,6, 15, 4, GD.ZERO,ang);
		StyleObj[MediumStyle_5].addChars(4,6, 67, 4, GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_5].addChars(4,8, 21, 4, GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_5].addChars(2,7, 18, 4, GD.ZERO,ang);
		StyleObj[MediumStyle_5].addChars(2,9, 11, 4, GD.ZERO,ang);
		StyleObj[MediumStyle_5].addChars(0,9, 62, 4, GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_5].addChars(4,9, 63, 4, GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_5].addChars(2,11,0,4,GD.ZERO,GD.ZERO);
		
		// Medium block 6 lists second argument 5 before 4. Third arguments 62 and 63 appear
		// together at second argument 9, as in medium block 5.
		StyleObj[MediumStyle_6].setStyleName(1);
		ang = new Vector3(0,180,0);
		StyleObj[MediumStyle_6].addChars(2,2, 4, 4,GD.ZERO,ang);
		StyleObj[MediumStyle_6].addChars(0,2, 8, 4,GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_6].addChars(2,5, 16, 4,GD.ZERO,ang);
		StyleObj[MediumStyle_6].addChars(0,4, 67, 4,GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_6].addChars(2,7, 15, 4,GD.ZERO,ang);
		StyleObj[MediumStyle_6].addChars(2,7, 6, 4,GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_6].addChars(4,8, 21, 4,GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_6].addChars(2,8, 71, 4,GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_6].addChars(2,9, 62, 4,GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_6].addChars(0,9, 63, 4,GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_6].addChars(2,11,0,4,GD.ZERO,GD.ZERO);
		
		// Medium block 7 passes GD.ZERO for both vectors in every row. Its second arguments run 2,
		// 5, 6, 4, 7, 8, 7 in listing order.
		StyleObj[MediumStyle_7].setStyleName(1);
		ang = new Vector3(0,180,0);
		StyleObj[MediumStyle_7].addChars(4,2, 26, 4,GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_7].addChars(2,5, 52, 4,GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_7].addChars(0,6, 60, 4,GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_7].addChars(4,4, 9, 4,GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_7].addChars(2,7, 67, 4,GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_7].addChars(4,8, 21, 4,GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_7].addChars(4,7, 56, 4,GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_7].addChars(2,11,0,4,GD.ZERO,GD.ZERO);
		
		// Medium block 8: the second argument reaches 10 in its last content row, just before the
		// trailing row at 11.
		StyleObj[MediumStyle_8].setStyleName(1);
		ang = new Vector3(0,180,0);
		StyleObj[MediumStyle_8].addChars(2,2,18, 4, GD.ZERO, ang);
		StyleObj[MediumStyle_8].addChars(2,3,8, 4, GD.ZERO, GD.ZERO);
		StyleObj[MediumStyle_8].addChars(0,4, 26, 4, GD.ZERO, GD.ZERO);
		StyleObj[MediumStyle_8].addChars(2,6,71,4,GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_8].addChars(2,9, 17, 4, GD.ZERO, ang);
		StyleObj[MediumStyle_8].addChars(0,8, 20, 4, GD.ZERO, GD.ZERO);
		StyleObj[MediumStyle_8].addChars(2,10,52, 4, GD.ZERO, GD.ZERO);
		StyleObj[MediumStyle_8].addChars(2,11,0,4,GD.ZERO,GD.ZERO);
		
		// Medium block 9: the row with third argument 4 at second argument 4 is the only one that
		// passes ang.
		StyleObj[MediumStyle_9].setStyleName(1);
		ang = new Vector3(0,180,0);
		StyleObj[MediumStyle_9].addChars(2,2, 67, 4, GD.ZERO, GD.ZERO);
		StyleObj[MediumStyle_9].addChars(2,4, 4, 4, GD.ZERO, ang);
		StyleObj[MediumStyle_9].addChars(2,6, 77, 4, GD.ZERO, GD.ZERO);
		StyleObj[MediumStyle_9].addChars(0,6, 26, 4, GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_9].addChars(0,9, 20, 4, GD.ZERO, GD.ZERO);
		StyleObj[MediumStyle_9].addChars(4,8, 21, 4, GD.ZERO, GD.ZERO);
		StyleObj[MediumStyle_9].addChars(2,11,0,4,GD.ZERO,GD.ZERO);
		
		// Medium block 10 begins with five rows at second argument 2: two at first argument 4, two
		// at 0 and one at 2. It then has three rows passing ang, at second arguments 5, 5 and 4.
		StyleObj[MediumStyle_10].setStyleName(1);
		ang = new Vector3(0,180,0);
		StyleObj[MediumStyle_10].addChars(2,2, 40, 4,GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_10].addChars(4,2, 75, 4,GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_10].addChars(4,2, 42, 4,GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_10].addChars(0,2, 35, 4, GD.ZERO, GD.ZERO);
		StyleObj[MediumStyle_10].addChars(0,2,73, 4,GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_10].addChars(2,5, 11, 4,GD.ZERO,ang);
		StyleObj[MediumStyle_10].addChars(0,5, 12, 4,GD.ZERO,ang);
		StyleObj[MediumStyle_10].addChars(4,4, 13, 4,GD.ZERO,ang);
		StyleObj[MediumStyle_10].addChars(2,5, 67, 4,GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_10].addChars(0,8, 21, 4,GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_10].addChars(2,9, 60, 4,GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_10].addChars(2,11,0,4,GD.ZERO,GD.ZERO);
		
		// Medium block 11 has fourteen content rows: four at second argument 3, five at 8, and
		// three at 1, one for each of first arguments 2, 0 and 4.
		StyleObj[MediumStyle_11].setStyleName(1);
		ang = new Vector3(0,180,0);
		StyleObj[MediumStyle_11].addChars(2,1, 20, 4,GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_11].addChars(0,1, 42, 4,GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_11].addChars(4,1, 24, 4,GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_11].addChars(2,3, 11, 4,GD.ZERO,ang);
		StyleObj[MediumStyle_11].addChars(0,3, 77, 4, GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_11].addChars(0,3, 62, 4, GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_11].addChars(4,3, 13, 4, GD.ZERO,ang);
		StyleObj[MediumStyle_11].addChars(2,5, 18, 4, GD.ZERO,ang);
		StyleObj[MediumStyle_11].addChars(2,8, 24, 4,GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_11].addChars(4,8, 8, 4,GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_11].addChars(2,8, 7, 4,GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_11].addChars(0,8, 35, 4,GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_11].addChars(0,8, 74, 4,GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_11].addChars(0,9, 11, 4, GD.ZERO,ang);
		StyleObj[MediumStyle_11].addChars(2,11,0,4,GD.ZERO,GD.ZERO);
		
		// Medium block 12: five of its ten content rows pass ang.
		StyleObj[MediumStyle_12].setStyleName(1);
		ang = new Vector3(0,180,0);
		StyleObj[MediumStyle_12].addChars(2,2, 16, 4, GD.ZERO, ang);
		StyleObj[MediumStyle_12].addChars(0,2, 67, 4, GD.ZERO, GD.ZERO);
		StyleObj[MediumStyle_12].addChars(2,3, 11, 4, GD.ZERO, ang);
		StyleObj[MediumStyle_12].addChars(0,3, 8, 4, GD.ZERO, GD.ZERO);
		StyleObj[MediumStyle_12].addChars(4,3, 13, 4, GD.ZERO, ang);
		StyleObj[MediumStyle_12].addChars(2,5, 4, 4, GD.ZERO, ang);
		StyleObj[MediumStyle_12].addChars(2,7, 19, 4, GD.ZERO, ang);
		StyleObj[MediumStyle_12].addChars(2,8, 21, 4, GD.ZERO, GD.ZERO);
		StyleObj[MediumStyle_12].addChars(4,8, 9, 4, GD.ZERO, GD.ZERO);
		StyleObj[MediumStyle_12].addChars(0,8, 71, 4, GD.ZERO, GD.ZERO);
		StyleObj[MediumStyle_12].addChars(2,11,0,4,GD.ZERO,GD.ZERO);
		
		// Medium block 13: after the first row, three more rows sit at second argument 2, with
		// first argument 4 twice and 0 once, and third arguments 62, 77 and 63.
		StyleObj[MediumStyle_13].setStyleName(1);
		ang = new Vector3(0,180,0);
		StyleObj[MediumStyle_13].addChars(2,2, 16, 4, GD.ZERO, ang);
		StyleObj[MediumStyle_13].addChars(4,2,62,4,GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_13].addChars(4,2,77,4,GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_13].addChars(0,2,63,4,GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_13].addChars(2,4, 11, 4, GD.ZERO, ang);
		StyleObj[MediumStyle_13].addChars(0,4, 8, 4, GD.ZERO, GD.ZERO);
		StyleObj[MediumStyle_13].addChars(4,4, 22, 4, GD.ZERO, GD.ZERO);
		StyleObj[MediumStyle_13].addChars(2,5, 15, 4, GD.ZERO, ang);
		StyleObj[MediumStyle_13].addChars(0,6, 68, 4, GD.ZERO, GD.ZERO);
		StyleObj[MediumStyle_13].addChars(2,8, 21, 4, GD.ZERO, GD.ZERO);
		StyleObj[MediumStyle_13].addChars(4,8, 9, 4, GD.ZERO, GD.ZERO);
		StyleObj[MediumStyle_13].addChars(2,11,0,4,GD.ZERO,GD.ZERO);
		
		
		// Medium block 14 is the shortest medium pattern: five content rows, three of which pass
		// ang, and all but one at first argument 2.
		StyleObj[MediumStyle_14].setStyleName(1);
		ang = new Vector3(0,180,0);
		StyleObj[MediumStyle_14].addChars(2,2, 16, 4, GD.ZERO, ang);
		StyleObj[MediumStyle_14].addChars(4,2, 62, 4, GD.ZERO, GD.ZERO);
		StyleObj[MediumStyle_14].addChars(2,5, 18, 4, GD.ZERO, ang);
		StyleObj[MediumStyle_14].addChars(2,6, 72, 4, GD.ZERO, GD.ZERO);
		StyleObj[MediumStyle_14].addChars(2,7, 17, 4, GD.ZERO, ang);
		StyleObj[MediumStyle_14].addChars(2,11,0,4,GD.ZERO,GD.ZERO);
		
		// Medium block 15 is the longest block in the file, with eighteen content rows. It places
		// four rows at each of second arguments 2, 4 and 5.
		StyleObj[MediumStyle_15].setStyleName(1);
		ang = new Vector3(0,180,0);
		StyleObj[MediumStyle_15].addChars(0,2, 35, 4, GD.ZERO, GD.ZERO);
		StyleObj[MediumStyle_15].addChars(0,2,73, 4,GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_15].addChars(2,2, 36, 4, GD.ZERO, GD.ZERO);
		StyleObj[MediumStyle_15].addChars(4,2, 20, 4,GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_15].addChars(0,4, 37, 4,GD.ZERO,ang);
		StyleObj[MediumStyle_15].addChars(2,4, 75, 4,GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_15].addChars(2,4, 40, 4,GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_15].addChars(4,4, 41, 4, GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_15].addChars(2,5, 37, 4,GD.ZERO,ang);
		StyleObj[MediumStyle_15].addChars(0,5, 38, 4,GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_15].addChars(0,5, 74, 4,GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_15].addChars(4,5, 39, 4,GD.ZERO,ang);
		StyleObj[MediumStyle_15].addChars(4,7, 23, 4,GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_15].addChars(2,7, 21, 4,GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_15].addChars(0,8, 76, 4,GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_15].addChars(0,8, 43, 4,GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_15].addChars(4,9, 32, 4,GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_15].addChars(2,9, 33, 4,GD.ZERO,GD.ZERO);
		StyleObj[MediumStyle_15].addChars(2,11,0,4,GD.ZERO,GD.ZERO);
		
		// Hard block 1: three rows at second argument 2 pass ang, one for each of first arguments
		// 4, 2 and 0.
		StyleObj[HardStyle_1].setStyleName(1);
		ang = new Vector3(0,180,0);
		StyleObj[HardStyle_1].addChars(4,2,67,4,GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_1].addChars(4,2, 10, 4, GD.ZERO,ang);
		StyleObj[HardStyle_1].addChars(2,2,11, 4, GD.ZERO,ang);
		StyleObj[HardStyle_1].addChars(0,2, 12, 4, GD.ZERO,ang);
		StyleObj[HardStyle_1].addChars(2,4, 19, 4, GD.ZERO, ang);
		StyleObj[HardStyle_1].addChars(2,5, 7, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_1].addChars(2,5, 68, 4, GD.ZERO, GD.ZERO);
		// Set right before the one row in this block that passes off, so that row gets 0.5
		// regardless of what earlier blocks stored in the field.
		off = new Vector3(0,0.5f,0);
		StyleObj[HardStyle_1].addChars(4,8, 32, 4, off, GD.ZERO);
		StyleObj[HardStyle_1].addChars(0,7, 78, 4,GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_1].addChars(2,9,52,4,GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_1].addChars(2,11,0,4,GD.ZERO,GD.ZERO);
		
		// Hard block 2 has eleven content rows. Its rows at first argument 2 run through second
		// arguments 3, 5, 6, 7 and 8 in ascending order.
		StyleObj[HardStyle_2].setStyleName(1);
		ang = new Vector3(0,180,0);
		StyleObj[HardStyle_2].addChars(4,2, 20, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_2].addChars(0,2, 35, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_2].addChars(0,2,74,4,GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_2].addChars(2,3, 53, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_2].addChars(2,5, 67,4,GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_2].addChars(0,5, 26, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_2].addChars(2,6, 4, 4,GD.ZERO, ang);
		StyleObj[HardStyle_2].addChars(2,7,6,4,GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_2].addChars(2,8,5,4,GD.ZERO,ang);
		StyleObj[HardStyle_2].addChars(4,9,56,4,GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_2].addChars(0,9,26,4,GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_2].addChars(2,11,0,4,GD.ZERO,GD.ZERO);
		
		// Hard block 3 lists its rows grouped by first argument, 4 then 2 then 0, rather than by
		// second argument.
		StyleObj[HardStyle_3].setStyleName(1);
		ang = new Vector3(0,180,0);
		StyleObj[HardStyle_3].addChars(4,2, 26, 4, GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_3].addChars(4,5, 8, 4, GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_3].addChars(4,8, 52, 4, GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_3].addChars(2,2, 10, 4, GD.ZERO,ang);
		StyleObj[HardStyle_3].addChars(2,9, 15, 4, GD.ZERO,ang);
		off = new Vector3(0,0.5f,0);
		StyleObj[HardStyle_3].addChars(0,1,32,4,GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_3].addChars(0,3,67,4,GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_3].addChars(0,8,53,4,GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_3].addChars(2,11,0,4,GD.ZERO,GD.ZERO);
		
		// Hard block 4 also groups rows by first argument: 4 at second arguments 2, 4 and 9; 2 at
		// 1, 4, 7 and 9; then 0 at 4 and 7.
		StyleObj[HardStyle_4].setStyleName(1);
		ang = new Vector3(0,180,0);
		StyleObj[HardStyle_4].addChars(4,2,26,4,GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_4].addChars(4,4,28, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_4].addChars(4,9,27, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_4].addChars(2,1,20, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_4].addChars(2,4,21, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_4].addChars(2,7, 22, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_4].addChars(2,9, 67, 4, GD.ZERO, GD.ZERO);
		off = new Vector3(0,0.5f,0);
		StyleObj[HardStyle_4].addChars(0,4, 33, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_4].addChars(0,7, 34, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_4].addChars(2,11,0,4,GD.ZERO,GD.ZERO);
		
		// Hard block 5 sets both shared vectors before its first row. Of its eight content rows,
		// only the one with third argument 18 passes ang.
		StyleObj[HardStyle_5].setStyleName(1);
		ang = new Vector3(0,180,0);
		off = new Vector3(0,0.5f,0);
		StyleObj[HardStyle_5].addChars(4,2, 32, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_5].addChars(4,4, 28, 4, GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_5].addChars(4,9, 20, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_5].addChars(2,2,67,4,GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_5].addChars(2,7,52,4,GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_5].addChars(2,9,68,4,GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_5].addChars(0,4, 40, 4, GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_5].addChars(2,7, 18, 4, GD.ZERO,ang);
		StyleObj[HardStyle_5].addChars(2,11,0,4,GD.ZERO,GD.ZERO);
		
		// Hard block 6: three rows at first argument 4 step through second arguments 3, 5 and 6,
		// with third arguments 52, 53 and 54.
		StyleObj[HardStyle_6].setStyleName(1);
		ang = new Vector3(0,180,0);
		StyleObj[HardStyle_6].addChars(4,3, 52, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_6].addChars(4,5, 53, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_6].addChars(4,6, 54, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_6].addChars(2,2, 10, 4, GD.ZERO, ang);
		StyleObj[HardStyle_6].addChars(2,3, 67,4,GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_6].addChars(2,7, 40,4,GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_6].addChars(2,9, 68,4,GD.ZERO,GD.ZERO);
		off = new Vector3(0,0.5f,0);
		StyleObj[HardStyle_6].addChars(0,3,32,4,GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_6].addChars(0,4,40, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_6].addChars(0,7,33, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_6].addChars(2,11,0,4,GD.ZERO,GD.ZERO);
		
		// Hard block 7 has seven content rows. Only the last one, first argument 0 at second
		// argument 7, passes ang.
		StyleObj[HardStyle_7].setStyleName(1);
		ang = new Vector3(0,180,0);
		StyleObj[HardStyle_7].addChars(4,5, 53, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_7].addChars(2,5, 71, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_7].addChars(2,3, 67,4,GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_7].addChars(2,7, 21,4,GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_7].addChars(2,9, 68,4,GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_7].addChars(0,4, 56,4,GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_7].addChars(0,7, 10, 4, GD.ZERO,ang);
		StyleObj[HardStyle_7].addChars(2,11,0,4,GD.ZERO,GD.ZERO);
		
		// Hard block 8: the two rows with third argument 10, at (2,1) and (0,7), pass ang, as does
		// the row with third argument 11.
		StyleObj[HardStyle_8].setStyleName(1);
		ang = new Vector3(0,180,0);
		StyleObj[HardStyle_8].addChars(4,3, 20, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_8].addChars(4,5, 8, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_8].addChars(4,6, 26, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_8].addChars(2,1, 10, 4, GD.ZERO, ang);
		StyleObj[HardStyle_8].addChars(2,3,32, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_8].addChars(2,5,11, 4, GD.ZERO, ang);
		StyleObj[HardStyle_8].addChars(2,7, 67, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_8].addChars(2,9,34,4,GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_8].addChars(0,4,52,4,GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_8].addChars(0,7,10, 4, GD.ZERO,ang);
		StyleObj[HardStyle_8].addChars(2,11,0,4,GD.ZERO,GD.ZERO);
		
		// Hard block 9: third argument 10 appears twice, at (2,3) and (0,3), both passing ang.
		// Rows with 11 and 12 at first argument 0 follow.
		StyleObj[HardStyle_9].setStyleName(1);
		ang = new Vector3(0,180,0);
		StyleObj[HardStyle_9].addChars(4,3,9,4,GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_9].addChars(4,5,8,4,GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_9].addChars(4,6, 26,4,GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_9].addChars(0,2, 20, 4, GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_9].addChars(2,3,10, 4, GD.ZERO,ang);
		StyleObj[HardStyle_9].addChars(2,5, 26, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_9].addChars(2,7,67,4,GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_9].addChars(2,9, 34, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_9].addChars(0,3, 10, 4, GD.ZERO,ang);
		StyleObj[HardStyle_9].addChars(0,4, 11, 4, GD.ZERO,ang);
		StyleObj[HardStyle_9].addChars(0,7,12,4,GD.ZERO,ang);
		StyleObj[HardStyle_9].addChars(2,11,0,4,GD.ZERO,GD.ZERO);
		
		// Hard block 10 has sixteen content rows. Three of them reach second argument 9, with
		// first arguments 4, 4 and 0.
		StyleObj[HardStyle_10].setStyleName(1);
		ang = new Vector3(0,180,0);
		StyleObj[HardStyle_10].addChars(4,3, 20, 4, GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_10].addChars(4,5, 67, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_10].addChars(4,6, 26,4,GD.ZERO,GD.ZERO);
		off = new Vector3(0,0.5f,0);
		StyleObj[HardStyle_10].addChars(2,2, 32, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_10].addChars(2,3, 10, 4, GD.ZERO, ang);
		StyleObj[HardStyle_10].addChars(2,5,27,4,GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_10].addChars(2,7,34, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_10].addChars(4,9,77,4,GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_10].addChars(0,3,11,4,GD.ZERO,ang);
		StyleObj[HardStyle_10].addChars(0,4,33,4,GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_10].addChars(0,7,12, 4, GD.ZERO, ang);
		StyleObj[HardStyle_10].addChars(0,8,24,4,GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_10].addChars(2,8, 62, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_10].addChars(4,8, 63, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_10].addChars(4,9, 64, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_10].addChars(0,9, 28, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_10].addChars(2,11,0,4,GD.ZERO,GD.ZERO);
		
		// Hard block 11 opens with three rows at second argument 3, one for each of first
		// arguments 0, 4 and 2.
		StyleObj[HardStyle_11].setStyleName(1);
		ang = new Vector3(0,180,0);
		StyleObj[HardStyle_11].addChars(0,3, 10, 4, GD.ZERO, ang);
		StyleObj[HardStyle_11].addChars(4,3, 20, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_11].addChars(2,3, 27, 4, GD.ZERO, GD.ZERO);
		off = new Vector3(0,0.5f,0);
		// Passes the 0.5 offset assigned just above. It is the only row in this block that does.
		StyleObj[HardStyle_11].addChars(0,4, 33, 4,off, GD.ZERO);
		StyleObj[HardStyle_11].addChars(4,4, 67, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_11].addChars(4,6, 40, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_11].addChars(0,7, 12, 4, GD.ZERO, ang);
		StyleObj[HardStyle_11].addChars(2,7, 62, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_11].addChars(2,9, 71, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_11].addChars(2,9, 15, 4, GD.ZERO, ang);
		StyleObj[HardStyle_11].addChars(2,11,0,4,GD.ZERO,GD.ZERO);
		
		// Hard block 12: four rows pass ang, and one row, third argument 32 at (4,6), passes off.
		StyleObj[HardStyle_12].setStyleName(1);
		ang = new Vector3(0,180,0);
		StyleObj[HardStyle_12].addChars(2,2, 7, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_12].addChars(0,2, 67, 4, GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_12].addChars(4,3, 20, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_12].addChars(2,3, 23, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_12].addChars(0,3, 10, 4, GD.ZERO,ang);
		StyleObj[HardStyle_12].addChars(0,4, 64, 4, GD.ZERO,GD.ZERO);
		off = new Vector3(0,0.5f,0);
		StyleObj[HardStyle_12].addChars(4,6, 32, 4, off, GD.ZERO);
		StyleObj[HardStyle_12].addChars(2,7, 63, 4, GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_12].addChars(0,7, 12, 4, GD.ZERO,ang);
		StyleObj[HardStyle_12].addChars(2,8, 18, 4, GD.ZERO, ang);
		StyleObj[HardStyle_12].addChars(0,9, 34, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_12].addChars(4,9, 33, 4,GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_12].addChars(2,9, 13, 4, GD.ZERO, ang);
		StyleObj[HardStyle_12].addChars(2,9, 68, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_12].addChars(2,11,0,4,GD.ZERO,GD.ZERO);
		
		// Hard block 13 sets off before any row. Two rows use it: third argument 34 at (4,5) and
		// third argument 33 at (4,9).
		StyleObj[HardStyle_13].setStyleName(1);
		ang = new Vector3(0,180,0);
		off = new Vector3(0,0.5f,0);
		StyleObj[HardStyle_13].addChars(0,2,62,4,GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_13].addChars(0,2,77,4,GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_13].addChars(4,2,65,4,GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_13].addChars(2,3,68,4,GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_13].addChars(2,3, 10, 4, GD.ZERO,ang);
		StyleObj[HardStyle_13].addChars(0,4,63,4,GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_13].addChars(4,5, 34, 4, off, GD.ZERO);
		StyleObj[HardStyle_13].addChars(4,6, 26, 4, GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_13].addChars(2,7,66,4,GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_13].addChars(0,7,12, 4, GD.ZERO,ang);
		StyleObj[HardStyle_13].addChars(0,8,64,4,GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_13].addChars(2,8, 11, 4, GD.ZERO, ang);
		StyleObj[HardStyle_13].addChars(2,9,69,4,GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_13].addChars(4,9, 33, 4, off, GD.ZERO);
		StyleObj[HardStyle_13].addChars(0,9,8,4,GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_13].addChars(2,11,0,4,GD.ZERO,GD.ZERO);
		
		StyleObj[HardStyle_14].setStyleName(1);
		ang = new Vector3(0,180,0);
		// Rows that pass off take the 0.5 height offset. Both the slot 32 and slot 23 rows
		// receive it here.
		off = new Vector3(0,0.5f,0);
		StyleObj[HardStyle_14].addChars(4,2, 32, 4, off, GD.ZERO);
		StyleObj[HardStyle_14].addChars(2,3,77,4,GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_14].addChars(0,3, 11, 4, GD.ZERO,ang);
		StyleObj[HardStyle_14].addChars(2,3,62,4,GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_14].addChars(0,4, 66, 4, GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_14].addChars(4,5, 20, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_14].addChars(2,5, 29, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_14].addChars(4,6, 26, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_14].addChars(2,7, 10, 4, GD.ZERO,ang);
		StyleObj[HardStyle_14].addChars(0,7, 12, 4, GD.ZERO, ang);
		StyleObj[HardStyle_14].addChars(2,8, 8, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_14].addChars(0,9, 23, 4, off, GD.ZERO);
		StyleObj[HardStyle_14].addChars(4,9, 33, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_14].addChars(2,9,68,4,GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_14].addChars(2,11,0,4,GD.ZERO,GD.ZERO);
		
		
		StyleObj[HardStyle_15].setStyleName(1);
		ang = new Vector3(0,180,0);
		// Only the slot 32 row in this block passes off.
		off = new Vector3(0,0.5f,0);
		StyleObj[HardStyle_15].addChars(4,2,20,4,GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_15].addChars(4,3,72,4,GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_15].addChars(2,3,62,4,GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_15].addChars(0,3,11,4,GD.ZERO,ang);
		StyleObj[HardStyle_15].addChars(0,4,9,4,GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_15].addChars(4,5, 32,4,off, GD.ZERO);
		StyleObj[HardStyle_15].addChars(2,5, 16, 4, GD.ZERO, ang);
		StyleObj[HardStyle_15].addChars(4,6, 26, 4, GD.ZERO, GD.ZERO);
		StyleObj[HardStyle_15].addChars(2,7, 68, 4, GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_15].addChars(2,7,10, 4, GD.ZERO,ang);
		StyleObj[HardStyle_15].addChars(0,7, 12, 4, GD.ZERO,ang);
		StyleObj[HardStyle_15].addChars(0,8, 13, 4, GD.ZERO,ang);
		StyleObj[HardStyle_15].addChars(4,8, 14, 4, GD.ZERO,ang);
		StyleObj[HardStyle_15].addChars(4,9, 33,4, GD.ZERO,GD.ZERO);
		// Listed after rows at second argument 9 even though its own second argument is 2. Listing
		// order within a block is not tied to the second argument anywhere in this file.
		StyleObj[HardStyle_15].addChars(0,2,67,4,GD.ZERO,GD.ZERO);
		StyleObj[HardStyle_15].addChars(0,9,8,4,GD.ZERO,GD.ZERO);
		
		// The trailing row is separated by a blank line here but is the same final
		// row every pattern ends with.
		StyleObj[HardStyle_15].addChars(2,11,0,4,GD.ZERO,GD.ZERO);
		
		//coins
		StyleObj[CoinStyle_1].setStyleName(1);
		// Coin block 1 has four content rows at second arguments 2, 4, 6 and 8, with first
		// arguments 2, 0, 2 and 4.
		ang = new Vector3(0,180,0);
		off = new Vector3(0,0.5f,0);
		StyleObj[CoinStyle_1].addChars(2,2,79,4,GD.ZERO,GD.ZERO);
		StyleObj[CoinStyle_1].addChars(0,4,67,4,GD.ZERO,GD.ZERO);
		StyleObj[CoinStyle_1].addChars(2,6, 80, 4,GD.ZERO,GD.ZERO);
		StyleObj[CoinStyle_1].addChars(4,8, 68,4, GD.ZERO,GD.ZERO);
		// After this row the method returns. CoinStyle_2 receives neither a setStyleName nor an
		// addChars call.
		StyleObj[CoinStyle_1].addChars(2,11,0,4,GD.ZERO,GD.ZERO);
	}
}
