/*
 * Holds the game's stage data as two public tables on a Unity component, plus named integer codes
 * for the values inside them. param is an array of stage_param objects, each built from seven
 * constructor arguments, where NONE fills an integer slot with no value. block_table is a flat
 * three-column integer grid. Header rows whose first value is 6 split it into consecutive sections
 * numbered 1 to 160, and a single row whose first value is 7 closes it. The constants 0 through 7
 * equal, by value, the numbers found in block_table's first column, though most rows write them as
 * literals. No methods are defined, so both tables are filled entirely by field initializers when
 * Unity constructs the component.
 */
using UnityEngine;

/// <summary>
/// Derives from MonoBehaviour, so Unity creates instances when the component is loaded or attached,
/// not through new. The field initializers below run during that construction, before Awake. The
/// class defines no Unity messages such as Start or Update, so attaching it to an object has no
/// effect in a running scene by itself. block_table is a multidimensional array, and Unity does not
/// serialize those. Its contents therefore always come from the initializer in this file and cannot
/// be edited in the Inspector.
/// </summary>
public class stage : MonoBehaviour {

	/// <summary>
	/// Not read anywhere in this class, and not tied to the length of param. That array's size
	/// comes only from its initializer list, which holds fewer rows than this value. Changing the
	/// constant changes neither table.
	/// </summary>
	public const int STAGEMAX=255;
	/// <summary>
	/// Not read anywhere in this class and independent of block_table's size. The table's row count
	/// is block_table.GetLength(0), and its header rows are numbered up to 160, so neither figure
	/// follows from this value.
	/// </summary>
	public const int BLOCK_TABLE_MAX = 20;

	/// <summary>
	/// Fills the third, fifth, sixth and seventh argument positions of param rows that carry no
	/// value there, as in new stage_param(1,40,NONE,false,NONE,NONE,NONE). It is negative, so it
	/// cannot collide with the zero and positive values used elsewhere in param or with the codes 0
	/// through 7 below. It does not occur in block_table.
	/// </summary>
	public const int NONE=-1;//ブロックなし
	/// <summary>
	/// Value 0. In block_table it fills the third column of every header row {6, n, ONE_}, where it
	/// is simply the number 0. In param it is the third argument of the first row only; other rows
	/// pass NONE or a plain number from 1 to 8 in that position. Data rows that start with 0, such
	/// as {0, 5, 6} under header 1, use the literal 0 instead. These are plain int constants, not
	/// an enum, so changing the value here would change the header rows and the first param row but
	/// leave those literal 0 rows as they are.
	/// </summary>
	public const int ONE_= 0;//ベルトなし１閥ハカイ
	/// <summary>
	/// Value 1. It equals the first column of many block_table data rows, such as {1, 3, 6} under
	/// header 1, but those rows use the literal 1, not this name, so editing the constant leaves
	/// them unchanged. Rows starting with 0 and rows starting with 1 are freely interleaved inside
	/// a section and use similar values in the other two columns. Only the first column tells them
	/// apart.
	/// </summary>
	public const int TWO_= 1;//ベルトなし２閥ハカイ
	/// <summary>
	/// Value 2. It appears by name once in param, as the fifth argument of new
	/// stage_param(13,28,NONE,true,PAT1,NONE,NONE). Other rows pass plain numbers in that position,
	/// such as 3, 5, 6, 7, 8, 10 or 11. Since the constant is an int, that row is identical to one
	/// passing 2. In block_table, rows beginning with 2 use the literal, for example {2, 10, 6}
	/// under header 24 and {2, 5, 6} under header 69.
	/// </summary>
	public const int PAT1= 2;//ブロック　配置パターン１
	/// <summary>
	/// Value 3, used by name once, as the fifth argument of new
	/// stage_param(14,28,NONE,true,PAT2,NONE,NONE). Other rows pass the literal 3 in the same
	/// position, as in new stage_param(10,28,NONE,true,3,NONE,NONE), and both forms produce the
	/// same constructor call. In block_table the first row starting with 3 is {3, 16, 7} under
	/// header 16.
	/// </summary>
	public const int PAT2= 3;//ブロック　配置パターン２
	/// <summary>
	/// Value 4. block_table rows starting with 4 include {4, 4, 8} under header 61 and {4, 15, 36}
	/// under header 159, the largest third value among them. In param the sixth argument is NONE
	/// except in a few rows, which pass 2, 3 or 4 as plain numbers; none of those rows use these
	/// names.
	/// </summary>
	public const int PAT3= 4;//ブロック　配置パターン３
	/// <summary>
	/// Value 5, the highest value in the first column of any block_table data row. The first such
	/// row is {5, 20, 8} under header 113. Section 159 holds both {5, 12, 10} and {4, 15, 36}, and
	/// it is the only section with two rows whose first column is 2 or higher.
	/// </summary>
	public const int PAT4= 5;//ブロック　配置パターン４
	/// <summary>
	/// Value 6, the first column of each block_table header row {6, n, ONE_}. The header rows write
	/// it as the literal 6, so this constant matches the table only while it stays 6. The header
	/// numbers n run from 1 to 160 in order without gaps. The rows between one header and the next
	/// row starting with 6 or 7 form that header's group.
	/// </summary>
	public const int STG_= 6;//ステージ切り替え
	/// <summary>
	/// Value 7, matched by the single row {7, 99, 99} that ends block_table. It is the only row
	/// whose first column is 7. Its two 99s are larger than any second or third value in the rows
	/// above it.
	/// </summary>
	public const int END_= 7;//ゲーム終了

	/// <summary>
	/// Each element comes from a seven-argument stage_param call. The second argument is 40 or 28,
	/// except for one row with 48. The third is NONE, ONE_ or a small number. The fourth is a bool,
	/// which in every row is true exactly when the second argument is 28. The fifth and sixth are
	/// usually NONE. The last is NONE, 300 or 600, and the rows near the end of the array all pass
	/// NONE there. The array's length is set by this list alone. If stage_param is serializable,
	/// values saved in a scene or prefab replace this initializer.
	/// </summary>
	public stage_param[] param = //ステージ設定
	{
		new stage_param(1,40,ONE_ ,false,NONE,NONE,NONE),
		new stage_param(1,40,NONE ,false,NONE,NONE,NONE),
		new stage_param(1,40,NONE ,false,NONE,NONE,NONE),
		new stage_param(1,40,NONE ,false,NONE,NONE,NONE),
		
		new stage_param(3,40,1    ,false,NONE,NONE,NONE),
		new stage_param(4,40,2    ,false,NONE,NONE,NONE),
		new stage_param(2,40,3    ,false,NONE,NONE,NONE),
		new stage_param(3,40,4    ,false,NONE,NONE,NONE),
		
		new stage_param(2,40,NONE ,false,NONE,NONE,NONE),
		new stage_param(5,40,NONE ,false,NONE,NONE,NONE),
		new stage_param(1,40,NONE ,false,NONE,NONE,NONE),
		new stage_param(1,40,NONE ,false,NONE,NONE,NONE),
		
		new stage_param(3,40,5    ,false,NONE,NONE,NONE),
		new stage_param(3,40,NONE ,false,NONE,NONE,NONE),
		new stage_param(3,40,NONE ,false,NONE,NONE,NONE),
		new stage_param(5,28,8    ,true ,NONE,NONE,NONE),
		

		new stage_param(6,40,NONE ,false,NONE,NONE,NONE),
		new stage_param(12,40,NONE,false,NONE,NONE,NONE),
		new stage_param(6,40,NONE ,false,NONE,NONE,300),
		new stage_param(6,40,NONE ,false,NONE,NONE,NONE),
		
		new stage_param(3,40,NONE ,false,NONE,NONE,NONE),
		new stage_param(5,40,NONE ,false,NONE,NONE,NONE),
		new stage_param(3,40,NONE ,false,NONE,NONE,NONE),
		new stage_param(3,28,NONE ,true ,NONE,NONE,300),
		
		new stage_param(1,40,NONE ,false,NONE,NONE,NONE),
		new stage_param(6,40,NONE ,false,NONE,NONE,NONE),
		new stage_param(6,40,NONE ,false,NONE,NONE,NONE),
		new stage_param(3,40,NONE ,false,NONE,NONE,300),
		
		new stage_param(1,48,NONE ,false,NONE,NONE,NONE),
		new stage_param(6,40,NONE ,false,NONE,NONE,NONE),
		new stage_param(4,40,NONE ,false,NONE,NONE,NONE),
		new stage_param(7,28,NONE ,true ,NONE,NONE,300),

		new stage_param(2,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(12,40,NONE,false,NONE,NONE,NONE),
		new stage_param(2,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(5,40,NONE ,false,NONE,NONE,600),
		
		new stage_param(3,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(3,40,NONE ,false,NONE,NONE,NONE),
		new stage_param(3,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(4,40,NONE ,false,NONE,NONE,600),

		new stage_param(3,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(5,40,NONE ,false,NONE,NONE,NONE),
		new stage_param(3,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(3,40,NONE ,false,NONE,NONE,600),

		new stage_param(5,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(5,40,NONE ,false,NONE,NONE,NONE),
		new stage_param(5,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(3,40,NONE ,false,NONE,NONE,600),

		new stage_param(4,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(3,40,NONE ,false,NONE,NONE,NONE),
		new stage_param(4,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(6,40,NONE ,false,NONE,NONE,600),

		new stage_param(5,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(6,40,NONE ,false,NONE,NONE,NONE),
		new stage_param(6,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(3,40,NONE ,false,NONE,NONE,600),

		new stage_param(11,28,6   ,true ,6,NONE,NONE),
		new stage_param(3,40,NONE ,false,NONE,NONE,NONE),
		new stage_param(13,28,NONE ,true ,5,NONE,NONE),
		new stage_param(6,40,NONE ,false,NONE,NONE,600),

		new stage_param(2,28,7    ,true ,NONE,4,NONE),
		new stage_param(6,40,NONE ,false,NONE,NONE,NONE),
		new stage_param(3,28,NONE ,true ,NONE,3,NONE),
		new stage_param(3,40,NONE ,false,NONE,NONE,600),

		new stage_param(10,28,NONE,true ,NONE,NONE,NONE),
		new stage_param(3,40,NONE ,false,NONE,NONE,NONE),
		new stage_param(8,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(5,40,NONE ,false,NONE,NONE,600),

		new stage_param(8,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(3,40,NONE ,false,NONE,NONE,NONE),
		new stage_param(5,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(6,40,NONE ,false,NONE,NONE,600),

		new stage_param(6,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(6,40,NONE ,false,NONE,NONE,NONE),
		new stage_param(8,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(4,40,NONE ,false,NONE,NONE,600),
		
		new stage_param(13,28,NONE,true ,7,NONE,NONE),
		new stage_param(12,40,NONE ,false,NONE,NONE,NONE),
		new stage_param(3,28,NONE ,true ,NONE,2,NONE),
		new stage_param(3,40,NONE ,false,NONE,NONE,600),
		
		new stage_param(6,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(3,40,NONE ,false,NONE,NONE,600),
		new stage_param(4,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(3,40,NONE ,false,NONE,NONE,600),
		
		new stage_param(5,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(6,40,NONE ,false,NONE,NONE,600),
		new stage_param(10,28,NONE,true ,NONE,NONE,NONE),
		new stage_param(6,40,NONE ,false,NONE,NONE,600),
		
		new stage_param(12,28,NONE,true ,8,NONE,NONE),
		new stage_param(3,40,NONE ,false,NONE,NONE,600),
		new stage_param(8,28,NONE ,true ,NONE,3,NONE),
		new stage_param(6,40,NONE ,false,NONE,NONE,600),
		
		new stage_param(6,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(6,40,NONE ,false,NONE,NONE,600),
		new stage_param(6,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(5,40,NONE ,false,NONE,NONE,600),

		new stage_param(4,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(6,40,NONE ,false,NONE,NONE,600),
		new stage_param(8,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(6,40,NONE ,false,NONE,NONE,600),

		new stage_param(7,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(3,40,NONE ,false,NONE,NONE,600),
		new stage_param(6,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(3,40,NONE ,false,NONE,NONE,600),
		
		new stage_param(8,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(3,40,NONE ,false,NONE,NONE,600),
		new stage_param(15,28,NONE,true ,10,NONE,NONE),
		new stage_param(3,40,NONE ,false,NONE,NONE,600),

		new stage_param(8,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(3,40,NONE ,false,NONE,NONE,600),
		new stage_param(14,28,NONE,true ,PAT2,NONE,NONE),
		new stage_param(6,40,NONE ,false,NONE,NONE,600),

		new stage_param(5,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(6,40,NONE ,false,NONE,NONE,600),
		new stage_param(6,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(6,40,NONE ,false,NONE,NONE,600),

		new stage_param(13,28,NONE,true ,PAT1,NONE,NONE),
		new stage_param(6,40,NONE ,false,NONE,NONE,600),
		new stage_param(8,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(6,40,NONE ,false,NONE,NONE,600),

		new stage_param(6,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(6,40,NONE ,false,NONE,NONE,600),
		new stage_param(6,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(8,40,NONE ,false,NONE,NONE,600),


		new stage_param(8,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(6,40,NONE ,false,NONE,NONE,600),
		new stage_param(10,28,NONE,true ,NONE,NONE,NONE),
		new stage_param(3,40,NONE ,false,NONE,NONE,600),

		new stage_param(10,28,NONE,true ,NONE,NONE,NONE),
		new stage_param(10,28,NONE,true ,NONE,NONE,NONE),
		new stage_param(8,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(6,28,NONE ,true ,NONE,NONE,NONE),
		
		new stage_param(10,28,NONE,true ,NONE,NONE,NONE),
		new stage_param(10,28,NONE,true ,NONE,NONE,NONE),
		new stage_param(10,28,NONE,true ,NONE,NONE,NONE),
		new stage_param(10,28,NONE,true ,NONE,NONE,NONE),
		
		new stage_param(10,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(10,28,NONE,true ,3,NONE,NONE),
		new stage_param(10,28,NONE ,true ,NONE,3,NONE),
		new stage_param(10,28,NONE,true ,NONE,NONE,NONE),
		
		new stage_param(10,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(10,28,NONE,true ,NONE,NONE,NONE),
		new stage_param(10,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(20,28,NONE ,true ,3,NONE,NONE),

		new stage_param(10,28,NONE,true ,NONE,NONE,NONE),
		new stage_param(6,28,NONE ,true ,NONE,3,NONE),
		new stage_param(10,28,NONE,true ,NONE,NONE,NONE),
		new stage_param(10,28,NONE ,true ,NONE,NONE,NONE),

		new stage_param(20,28,NONE,true ,10,NONE,NONE),
		new stage_param(20,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(20,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(30,28,NONE,true ,11,NONE,NONE),
	
		new stage_param(20,28,NONE,true ,NONE,4,NONE),
		new stage_param(20,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(20,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(20,28,NONE ,true ,NONE,NONE,NONE),
		
		new stage_param(25,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(10,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(10,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(10,28,NONE ,true ,NONE,NONE,NONE),
		
		new stage_param(10,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(10,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(10,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(10,28,NONE ,true ,NONE,NONE,NONE),

		new stage_param(10,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(10,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(10,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(10,28,NONE ,true ,NONE,NONE,NONE),

		new stage_param(10,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(10,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(10,28,NONE ,true ,NONE,NONE,NONE),
		new stage_param(10,28,NONE ,true ,NONE,NONE,NONE)
	};
	
	/// <summary>
	/// A rectangular int[,] with three values per row, so the compiler rejects any row of a
	/// different width. Cells are read with two indices, such as block_table[r, 0]. A header row
	/// {6, n, ONE_} opens group n, the data rows after it form that group, and {7, 99, 99} ends the
	/// table. Data rows within a group are not sorted. Group 81 lists {0, 4, 1} after {1, 6, 2}.
	/// Groups 140, 148 and 157 continue with third values between 49 and 62 after a row starting
	/// with 2 or 4.
	/// </summary>
	public int[,] block_table = 
	{
		//中ボスタイプ
		{6, 1, ONE_},
		{1, 3, 6}, {0, 5, 6},{1, 6, 6},

		{6, 2, ONE_},
		{1, 4, 4}, {1, 7, 4}, {0, 8, 7},

		{6, 3, ONE_},
		{1, 4, 1}, {1, 6, 1}, {1, 5, 2}, {1, 7, 2}, {0, 3, 5}, {0, 9, 6},

		{6, 4, ONE_},
		{0, 4, 12},{0, 5, 13},{0, 6, 14},{0, 7, 15},{0, 8, 16},
		
		{6, 5, ONE_},
		{0, 4, 1}, {0, 4, 2}, {1, 7, 1}, {1, 7, 2}, {1, 7, 5}, {1, 7, 6},
		
		{6, 6, ONE_},
		{1, 5, 3}, {1, 7, 3}, {1, 5, 4}, {0, 7, 4}, {1, 5, 5}, {0, 8, 6}, {1, 7, 7}, {1, 7, 8}, {0, 6, 8},
		
		{6, 7, ONE_},
		{1, 5, 4}, {1, 7, 6}, {1, 5, 8},
		
		{6, 8, ONE_},
		{1, 5, 4}, {1, 7, 4}, {1, 7, 7}, {0, 8, 10},
		
		{6, 9, ONE_},
		{1, 2, 5}, {0, 4, 5}, {1, 5, 5}, {0, 6, 8},
		
		{6, 10, ONE_},
		{1, 4, 1}, {0, 6, 1}, {1, 4, 2}, {0, 6, 2}, {1, 4, 3}, {1, 4, 4}, {1, 7, 6}, {1, 7, 7}, {0, 7, 8}, {1, 8, 8}, {0, 7, 9}, {1, 8, 9},

		{6, 11, ONE_},
		{1, 4, 1}, {1, 6, 4}, {0, 9, 4}, 
		
		{6, 12, ONE_},
		{0, 5, 1},{0, 5, 5},{0, 6, 6},{0, 5, 9},{0, 7, 9},

		{6, 13, ONE_},
		{1, 4, 1}, {1, 7, 1}, {1, 5, 2}, {1, 7, 2}, {0, 6, 3},{0, 6, 6},
		
		{6, 14, ONE_},
		{1, 4, 4}, {1, 6, 4}, {0, 7, 5},{0, 7, 6}, {1, 4, 9}, {1, 6, 9},
		
		{6, 15, ONE_},
		{1, 4, 1}, {1, 7, 1}, {1, 7, 2}, {0, 6, 5},{0, 5, 6}, {1, 5, 9},

		{6, 16, ONE_},
		{1, 4, 1}, {1, 7, 1}, {1, 5, 2}, {1, 7, 2}, {1, 4, 3}, {1, 6, 3}, {3,16, 7},

		{6, 17, ONE_},
		{1, 4, 1}, {1, 7, 1}, {1, 5, 2}, {1, 7, 2}, {1, 4, 3}, {0, 8, 3}, {1, 5, 7}, {0, 4, 7}, {0, 7, 7},
		
		{6, 18, ONE_},
		{1, 4, 1}, {1, 7, 1}, {1, 4, 2}, {1, 7, 2}, {1, 4, 3}, {1, 6, 3}, {1, 4, 4}, {1, 7, 4}, {1, 5, 5}, {1, 7, 5},
		{0, 5, 8}, {0, 5, 9}, {0, 6, 8}, {0, 6, 9}, {0, 6, 10},

		{6, 19, ONE_},
		{1, 4, 3}, {1, 6, 3}, {0, 8, 3}, {1, 3, 4}, {1, 5, 4}, {0, 7, 4}, {1, 2, 5}, {1, 4, 5}, {0, 6, 5},
		
		{6, 20, ONE_},
		{1, 4, 1}, {1, 6, 1}, {1, 3, 2}, {1, 5, 2}, {1, 2, 3}, {1, 4, 3}, {0, 6, 6}, {0, 7, 6}, {0, 6, 7},

		{6, 21, ONE_},
		{0, 7, 1}, {0, 6, 4}, {1, 6, 5}, {1, 6, 8}, {0, 7, 9}, {0, 6, 11}, {1, 6, 12},
		
		{6, 22, ONE_},
		{1, 4, 1}, {1, 7, 1}, {1, 4, 2}, {1, 7, 2}, {1, 5, 3}, {0, 7, 3}, {0, 5, 4}, {0, 5, 8}, {0, 6, 7}, {0, 7, 8},

		{6, 23, ONE_},
		{0, 5, 1}, {1, 7, 1}, {1, 6, 2}, {0, 8, 2}, {0, 8, 3}, {1, 5, 6}, {0, 5, 7},

		{6, 24, ONE_},
		{1, 5, 1}, {0, 7, 1}, {0, 5, 2}, {1, 6, 2}, {1, 5, 3}, {0, 7, 3}, {2, 10, 6},
		
		{6, 25, ONE_},
		{0, 6, 1}, {0, 5, 5}, {0, 7, 5}, {0, 5, 8}, {0, 7, 8},
		
		{6, 26, ONE_},
		{1, 4, 4}, {1, 6, 4}, {1, 4, 7}, {0, 6, 7}, {1, 7, 7}, {1, 4, 10}, {0, 6, 10}, {1, 7, 10}, {0, 8, 13},
		
		{6, 27, ONE_},
		{0, 4, 1}, {1, 6, 1}, {1, 4, 2}, {1, 7, 2}, {0, 4, 3}, {1, 6, 3}, {0, 8, 3}, {0, 6, 7}, {0, 7, 7}, {0, 6, 8}, {0, 7, 8},
		
		{6, 28, ONE_},
		{1, 7, 1}, {1, 8, 2}, {1, 5, 4}, {0, 5, 5}, {1, 5, 8}, {0, 5, 9},

		{6, 29, ONE_},
		{0, 4, 1}, {1, 5, 1}, {0, 7, 4}, {0, 7, 5},
		
		{6, 30, ONE_},
		{1, 5, 1}, {1, 7, 1}, {1, 6, 2}, {1, 8, 2}, {1, 6, 3}, {0, 8, 3}, {0, 8, 4}, {1, 6, 8}, {0, 6, 9},
		
		{6, 31, ONE_},
		{1, 5, 1}, {1, 7, 1}, {1, 4, 2}, {0, 8, 2}, {1, 7, 3}, {0, 6, 6},{0, 6, 7},

		{6, 32, ONE_},
		{1, 4, 1}, {1, 7, 1}, {0, 5, 2}, {1, 6, 2}, {2,14, 6},

		{6, 33, ONE_},
		{1, 7, 1}, {1, 7, 2}, {0, 7, 3}, {3,11, 6},

		{6, 34, ONE_},
		{1, 5, 1}, {1, 6, 4}, {1, 5, 5}, {1, 7, 5}, {1, 6, 8}, {1, 5, 9}, {1, 7, 9}, {0, 6, 11},{0, 6, 12},

		{6, 35, ONE_},
		{0, 4, 1}, {1, 5, 1}, {0, 8, 1}, {0, 4, 2}, {1, 6, 2}, {0, 8, 2}, {3, 10, 6},

		{6, 36, ONE_},
		{1, 5, 1}, {1, 7, 1}, {1, 5, 2}, {1, 7, 2}, {1, 7,3}, {0, 7, 4},{0, 7, 7}, {1, 5, 7}, {0, 6, 8},

		{6, 37, ONE_},
		{1, 4, 1}, {1, 7, 1}, {0, 5, 2}, {1, 6, 2}, {2, 7, 6},

		{6, 38, ONE_},
		{1, 4, 1}, {1, 7, 1}, {1, 4, 2}, {0, 6, 6}, {0, 6, 9}, {1, 5, 10},

		{6, 39, ONE_},
		{1, 4, 1}, {1, 6, 1}, {1, 4, 2}, {1, 6, 2}, {1, 4, 3}, {1, 6, 3}, {2, 8, 7},

		{6, 40, ONE_},
		{1, 5, 1}, {1, 7, 1}, {1, 4, 2}, {0, 8, 2}, {1, 6, 5}, {0, 6, 8}, {0, 6, 9},

		{6, 41, ONE_},
		{0, 4, 1}, {0, 6, 1}, {0, 8, 1}, {1, 4, 2}, {1, 7, 2}, {2, 8, 6},

		{6, 42, ONE_},
		{1, 4, 1}, {1, 7, 1}, {1, 4, 2}, {1, 7, 2}, {1, 5, 3}, {0, 4, 7}, {0, 7, 7}, {1, 5, 11}, {0, 5, 12},

		{6, 43, ONE_},
		{0, 6, 1}, {0, 6, 2}, {0, 6, 3}, {2, 8, 7},

		{6, 44, ONE_},
		{1, 4, 1}, {1, 6, 1}, {1, 7, 2}, {1, 4, 5}, {0, 4, 6}, {0, 5, 6},

		{6, 45, ONE_},
		{1, 5, 1}, {1, 7, 1}, {1, 6, 2}, {1, 8, 2}, {1, 7, 3}, {1, 9, 3}, {3, 10, 7},

		{6, 46, ONE_},
		{1, 4, 1}, {1, 4, 2}, {1, 4, 3}, {1, 6, 6}, {1, 6, 7}, {1, 6, 8}, {0, 6, 9}, {0, 6, 12}, {0, 7, 12},

		{6, 47, ONE_},
		{1, 6, 1}, {1, 8, 1}, {1, 6, 2}, {1, 8, 2}, {1, 6, 3}, {1, 8, 3}, {2, 9, 7},

		{6, 48, ONE_},
		{1, 6, 4}, {1, 6, 5}, {0, 6, 6}, {1, 6, 8}, {1, 6, 9}, {0, 8, 9},

		{6, 49, ONE_},
		{1, 4, 1}, {1, 7, 1}, {1, 4, 2}, {1, 7, 2}, {2, 9, 8},

		{6, 50, ONE_},
		{1, 7, 1}, {1, 7, 2}, {1, 5, 5}, {1, 5, 6}, {0, 5, 10}, {0, 6, 10},

		{6, 51, ONE_},
		{1, 4, 1}, {1, 7, 1}, {1, 5, 2}, {0, 7, 2}, {0, 6, 3}, {0, 6, 4}, {2, 8, 8},

		{6, 52, ONE_},
		{1, 4, 1}, {1, 6, 1}, {1, 4, 2}, {1, 7, 2}, {1, 4, 3}, {1, 6, 3}, {0, 5, 4}, {0, 3, 8}, {0, 5, 8},

		{6, 53, ONE_},
		{1, 4, 1}, {1, 7, 1}, {1, 5, 2}, {1, 7, 2}, {1, 4, 3}, {1, 6, 3}, {0, 4, 4}, {0, 5, 4}, {1, 7, 4}, {3, 8, 9},

		{6, 54, ONE_},
		{1, 4, 1}, {1, 7, 1}, {1, 4, 2}, {1, 6, 2}, {0, 5, 3}, {0, 6, 3}, {1, 7, 3}, {1, 6, 7}, {0, 6, 10},

		{6, 55, ONE_},
		{1, 4, 1}, {1, 6, 1}, {1, 3, 2}, {1, 5, 2}, {1, 2, 3}, {1, 4, 3}, {3, 8, 8},

		{6, 56, ONE_},
		{1, 5, 1}, {1, 5, 5}, {1, 5, 6}, {0, 6, 7}, {0, 6, 11}, {1, 5, 12},

		{6, 57, ONE_},
		{1, 4, 1}, {1, 4, 2}, {0, 5, 3}, {2, 7, 8},

		{6, 58, ONE_},
		{1, 4, 1}, {0, 5, 2}, {1, 6, 5}, {0, 7, 6}, {1, 6, 10}, {1, 6, 11},

		{6, 59, ONE_},
		{1, 4, 1}, {1, 6, 1}, {1, 4, 2}, {1, 6, 2}, {3, 10, 8},

		{6, 60, ONE_},
		{1, 4, 1}, {1, 6, 1}, {1, 4, 2}, {1, 6, 2}, {0, 7, 3}, {1, 5, 7}, {0, 6, 8}, {1, 5, 11}, {0, 6, 12},

		{6, 61, ONE_},
		{1, 4, 1}, {1, 7, 1}, {1, 5, 2}, {0, 7, 2}, {1, 4, 3}, {0, 6, 3}, {4, 4, 8},

		{6, 62, ONE_},
		{1, 4, 1}, {1, 6, 1}, {1, 5, 2}, {1, 6, 6}, {1, 6, 7}, {1, 4, 7}, {0, 5, 10}, {0, 6, 10}, {0, 7, 10},

		{6, 63, ONE_},
		{1, 4, 1}, {1, 7, 1}, {1, 5, 2}, {0, 7, 2}, {4, 8, 8},

		{6, 64, ONE_},
		{0, 6, 1}, {1, 5, 5}, {0, 5, 6}, {0, 6, 6}, {1, 4, 10}, {0, 6, 10}, {1, 7, 10},

		{6, 65, ONE_},
		{1, 5, 1}, {1, 7, 1}, {1, 4, 2}, {1, 6, 2}, {1, 5, 3}, {1, 7, 3}, {1, 4, 4}, {0, 6, 4}, {0, 8, 4}, {0, 5, 5}, {1, 6, 5}, {1, 8, 5}, {1, 4, 6}, {0, 7, 6}, {3, 4, 10},

		{6, 66, ONE_},
		{1, 5, 4}, {0, 5, 5}, {1, 6, 5}, {1, 5, 6}, {0, 5, 9}, {1, 5, 10},

		{6, 67, ONE_},
		{1, 5, 1}, {1, 7, 1}, {1, 5, 2}, {1, 7, 2}, {1, 5, 3}, {1, 7, 3}, {1, 5, 4}, {1, 7, 4}, {1, 5, 5}, {0, 7, 5}, {1, 8, 5}, {3, 7, 10},

		{6, 68, ONE_},
		{0, 5, 1}, {0, 6, 5}, {1, 4, 8}, {1, 7, 8}, {1, 4, 11}, {1, 7, 11}, {1, 4, 14}, {1, 7, 14},

		{6, 69, ONE_},
		{1, 4, 1}, {1, 6, 1}, {1, 4, 2}, {1, 6, 2}, {1, 4, 29}, {1, 6, 29}, {1, 4, 30}, {1, 6, 30}, {1, 4, 31}, {1, 6, 31}, {1, 4, 32}, {1, 6, 32}, {2, 5, 6},

		{6, 70, ONE_},
		{1, 4, 1}, {0, 5, 2}, {0, 6, 5}, {0, 6, 6}, {0, 6, 7}, {1, 6, 8}, {0, 8, 7}, {0, 8, 8},

		{6, 71, ONE_},
		{1, 3, 46}, {1, 5, 46}, {1, 7, 46}, {1, 5, 52}, {1, 7, 52}, {1, 9, 52}, {3, 14, 5},

		{6, 72, ONE_},
		{1, 4, 1}, {1, 7, 1}, {1, 5, 2}, {1, 7, 2}, {0, 5, 3}, {0, 6, 3}, {1, 4, 4}, {0, 4, 8}, {1, 7, 8},

		{6, 73, ONE_},
		{1, 4, 1}, {1, 7, 1}, {1, 5, 2}, {0, 7, 2}, {1, 4, 3}, {1, 7, 3}, {4, 8, 7},

		{6, 74, ONE_},
		{1, 5, 1}, {1, 7, 1}, {1, 6, 2}, {1, 8, 2}, {0, 8, 3}, {1, 6, 6}, {0, 6, 7}, {1, 6, 9}, {0, 6, 10},

		{6, 75, ONE_},
		{1, 5, 1}, {0, 7, 1}, {0, 6, 2}, {0, 6, 3}, {0, 6, 4}, {0, 6, 5}, {4, 9, 9},

		{6, 76, ONE_},
		{1, 7, 1}, {0, 8, 2}, {1, 7, 3}, {1, 5, 6}, {1, 5, 7}, {0, 6, 10}, {0, 6, 11},

		{6, 77, ONE_},
		{0, 6, 1}, {1, 7, 1}, {1, 7, 2}, {0, 8, 3}, {3, 15, 9},

		{6, 78, ONE_},
		{1, 6, 4}, {1, 5, 5}, {1, 7, 5}, {0, 6, 8}, {0, 6, 9}, {0, 7, 8}, {0, 7, 9}, {1, 6, 12}, {1, 5, 13}, {1, 7, 13},

		{6, 79, ONE_},
		{0, 5, 1}, {0, 6, 1}, {0, 7, 1}, {0, 6, 2}, {3, 16, 6},

		{6, 80, ONE_},
		{1, 6, 1}, {1, 4, 4}, {1, 4, 5}, {1, 2, 9}, {0, 2, 10}, {0, 3, 10},

		{6, 81, ONE_},
		{1, 5, 1}, {1, 6, 2}, {0, 4, 1}, {0, 4, 2}, {0, 4, 3}, {1, 4, 4}, {0, 8, 1}, {0, 8, 2}, {0, 8, 3}, {1, 7, 4}, {3, 12, 10},

		{6, 82, ONE_},
		{0, 6, 3}, {1, 6, 4}, {0, 7, 7}, {1, 6, 8}, {0, 6, 11}, {1, 6, 12}, {0, 7, 13},

		{6, 83, ONE_},
		{0, 4, 1}, {0, 4, 2}, {0, 4, 3}, {1, 4, 4}, {1, 5, 5}, {1, 6, 6}, {3, 18, 10},

		{6, 84, ONE_},
		{0, 7, 1}, {0, 6, 4}, {1, 5, 5}, {1, 5, 6}, {1, 5, 9}, {0, 5, 10}, {0, 6, 10},

		{6, 85, ONE_},
		{0, 5, 1}, {1, 6, 1}, {1, 5, 2}, {0, 7, 2}, {0, 5, 3}, {1, 6, 3}, {1, 5, 4}, {0, 7, 4}, {3, 12, 9},

		{6, 86, ONE_},
		{0, 4, 1}, {1, 7, 1}, {1, 4, 2}, {1, 6, 2}, {1, 7, 3}, {0, 8, 4}, {1, 6, 7}, {0, 5, 7}, {0, 6, 10}, {0, 6, 11},

		{6, 87, ONE_},
		{1, 6, 1}, {1, 5, 2}, {1, 7, 2}, {1, 4, 3}, {1, 8, 3}, {1, 3, 4}, {1, 9, 4}, {2, 10, 9},

		{6, 88, ONE_},
		{1, 4, 1}, {0, 8, 1}, {1, 5, 2}, {1, 7, 2}, {0, 5, 3}, {0, 6, 3}, {0, 7, 3}, {1, 8, 3}, {1, 4, 6}, {0, 5, 9},

		{6, 89, ONE_},
		{0, 6, 1}, {1, 4, 1}, {1, 4, 2}, {1, 4, 3}, {0, 4, 4}, {0, 4, 5}, {2, 10, 10},

		{6, 90, ONE_},
		{1, 5, 1}, {1, 5, 4}, {1, 5, 5}, {0, 5, 6}, {1, 5, 9}, {0, 6, 10},

		{6, 91, ONE_},
		{1, 4, 1}, {0, 7, 1}, {1, 5, 2}, {0, 7, 2}, {0, 6, 3}, {2, 16, 8},

		{6, 92, ONE_},
		{1, 4, 1}, {1, 7, 1}, {1, 4, 2}, {1, 6, 2}, {0, 5, 3}, {0, 7, 6}, {1, 6, 7}, {0, 7, 10}, {1, 6, 11},

		{6, 93, ONE_},
		{1, 5, 1}, {0, 7, 1}, {0, 5, 2}, {1, 6, 2}, {1, 4, 3}, {1, 7, 3}, {1, 5, 4}, {0, 7, 4}, {0, 6, 5}, {3, 12, 10},

		{6, 94, ONE_},
		{1, 5, 1}, {1, 7, 1}, {0, 5, 2}, {1, 7, 2}, {1, 5, 3}, {1, 8, 3}, {0, 5, 4}, {0, 6, 9}, {0, 6, 11}, {0, 6, 12},

		{6, 95, ONE_},
		{1, 4, 1}, {1, 7, 1}, {1, 4, 2}, {1, 7, 2}, {1, 4, 3}, {1, 7, 3}, {1, 4, 4}, {1, 7, 4}, {0, 6, 46}, {0, 6, 47}, {0, 6, 48}, {0, 6, 49}, {0, 6, 50}, {2, 7, 9},

		{6, 96, ONE_},
		{1, 5, 1}, {1, 7, 1}, {1, 5, 2}, {1, 7, 2}, {1, 4, 3}, {1, 7, 3}, {0, 6, 7}, {0, 5, 8}, {0, 7, 8},

		{6, 97, ONE_},
		{1, 4, 1}, {1, 7, 1}, {1, 5, 2}, {0, 7, 2}, {0, 1, 52}, {0, 3, 52}, {0, 5, 52}, {0, 7, 52}, {0, 9, 52}, {0, 11, 52}, {2, 9, 6},

		{6, 98, ONE_},
		{1, 4, 1}, {1, 6, 1}, {1, 3, 2}, {0, 5, 2}, {1, 6, 2}, {1, 4, 3}, {1, 6, 7}, {0, 7, 8}, {0, 7, 9},

		{6, 99, ONE_},
		{1, 5, 1}, {0, 7, 1}, {1, 4, 2}, {1, 7, 2}, {1, 3, 3}, {1, 8, 3}, {4, 7, 7},

		{6, 100, ONE_},
		{1, 5, 1}, {1, 7, 1}, {1, 4, 2}, {1, 6, 2}, {0, 5, 3}, {0, 6, 3}, {1, 7, 3}, {1, 5, 7}, {0, 6, 10},

		{6, 101, ONE_},
		{1, 3, 1}, {1, 8, 1}, {1, 4, 2}, {1, 7, 2}, {0, 5, 3}, {1, 6, 3}, {0, 6, 4}, {3, 9, 9},

		{6, 102, ONE_},
		{1, 4, 1}, {1, 6, 1}, {0, 5, 2}, {0, 6, 6}, {0, 6, 7}, {0, 8, 8}, {1, 6, 8},

		{6, 103, ONE_},
		{1, 5, 1}, {0, 7, 1}, {1, 5, 2}, {0, 7, 2}, {1, 5, 3}, {0, 7, 3}, {1, 6, 4}, {1, 5, 5}, {0, 7, 5}, {1, 5, 6}, {0, 7, 6}, {1, 5, 7}, {0, 7, 7}, {3, 15, 11},

		{6, 104, ONE_},
		{1, 5, 1}, {1, 4, 2}, {0, 6, 6}, {0, 7, 9}, {1, 6, 10}, {0, 6, 11}, {0, 7, 11},

		{6, 105, ONE_},
		{1, 5, 1}, {1, 4, 2}, {1, 6, 2}, {1, 5, 3}, {0, 6, 48}, {0, 6, 49}, {0, 6, 50}, {0, 6, 51}, {0, 6, 52}, {0, 6, 53}, {4, 8, 7},

		{6, 106, ONE_},
		{1, 4, 1}, {1, 5, 2}, {1, 6, 6}, {0, 6, 7}, {1, 6, 10}, {0, 6, 11},

		{6, 107, ONE_},
		{1, 4, 1}, {1, 7, 1}, {0, 4, 2}, {0, 8, 2}, {1, 4, 3}, {1, 7, 3}, {4, 11, 7},

		{6, 108, ONE_},
		{1, 5, 1}, {0, 5, 5}, {0, 5, 7}, {1, 5, 8}, {1, 5, 9}, {1, 7, 9},

		{6, 109, ONE_},
		{1, 5, 1}, {1, 6, 2}, {1, 5, 3}, {1, 6, 4}, {4, 9, 8},

		{6, 110, ONE_},
		{1, 4, 1}, {0, 8, 1}, {1, 6, 5}, {0, 7, 6}, {0, 7, 7}, {0, 6, 10}, {1, 6, 11},

		{6, 111, ONE_},
		{1, 4, 1}, {1, 5, 2}, {1, 4, 3}, {1, 5, 4}, {1, 4, 5}, {1, 5, 6}, {2, 8, 12},

		{6, 112, ONE_},
		{1, 4, 1}, {0, 8, 1}, {1, 5, 2}, {1, 7, 2}, {1, 7, 3}, {1, 5, 7}, {0, 6, 8}, {1, 5, 11}, {0, 5, 12},

		{6, 113, ONE_},
		{1, 4, 1}, {0, 6, 1}, {0, 4, 2}, {1, 5, 2}, {5, 20, 8},

		{6, 114, ONE_},
		{1, 4, 1}, {1, 5, 2}, {1, 4, 3}, {0, 5, 4}, {0, 5, 5}, {1, 7, 6}, {1, 7, 7}, {1, 7, 10}, {0, 7, 11},

		{6, 115, ONE_},
		{0, 4, 1}, {0, 8, 1}, {0, 4, 2}, {0, 8, 2}, {0, 4, 3}, {0, 8, 3}, {4, 10, 7},

		{6, 116, ONE_},
		{0, 4, 1}, {0, 7, 1}, {1, 4, 2}, {1, 7, 2}, {1, 4, 3}, {1, 6, 3}, {0, 4, 7}, {0, 6, 7}, {0, 6, 8}, {0, 6, 9}, {0, 6, 10},

		{6, 117, ONE_},
		{1, 4, 1}, {0, 6, 1}, {1, 4, 2}, {0, 6, 2}, {1, 4, 3}, {1, 6, 3}, {1, 4, 4}, {1, 4, 5}, {1, 4, 6}, {3, 12, 9},

		{6, 118, ONE_},
		{1, 4, 1}, {1, 6, 1}, {0, 5, 2}, {1, 6, 2}, {1, 4, 3}, {1, 6, 7}, {1, 6, 8}, {0, 6, 11}, {0, 6, 12},

		{6, 119, ONE_},
		{1, 3, 1}, {1, 8, 1}, {0, 6, 1}, {1, 4, 2}, {1, 7, 2}, {4, 8, 6},

		{6, 120, ONE_},
		{1, 4, 1}, {1, 6, 1}, {1, 6, 2}, {1, 5, 3}, {0, 5, 4}, {1, 5, 7}, {0, 5, 8}, {1, 5, 11}, {0, 6, 12},

		{6, 121, ONE_},
		{1, 4, 1}, {1, 7, 1}, {0, 5, 2}, {0, 7, 2}, {1, 5, 3}, {0, 7, 3}, {2, 10, 7},

		{6, 122, ONE_},
		{1, 4, 1}, {0, 6, 1}, {1, 3, 2}, {0, 5, 2}, {1, 6, 2}, {0, 4, 3}, {1, 5, 7}, {0, 6, 8}, {0, 6, 12}, {1, 5, 13},

		{6, 123, ONE_},
		{1, 6, 1}, {1, 5, 2}, {1, 7, 2}, {0, 5, 3}, {0, 8, 3}, {0, 5, 4}, {0, 8, 4}, {1, 5, 5}, {1, 7, 5}, {1, 6, 6}, {2, 8, 10},

		{6, 124, ONE_},
		{1, 4, 1}, {1, 6, 1}, {0, 6, 2}, {1, 5, 5}, {0, 6, 6}, {1, 5, 9}, {1, 5, 10}, {1, 7, 10},

		{6, 125, ONE_},
		{1, 4, 1}, {1, 5, 2}, {1, 6, 3}, {1, 7, 4}, {2, 12, 8},

		{6, 126, ONE_},
		{1, 7, 1}, {1, 8, 2}, {1, 9, 3}, {1, 5, 6}, {0, 6, 7}, {1, 5, 10}, {0, 6, 11}, {1, 5, 14}, {0, 6, 15},

		{6, 127, ONE_},
		{1, 5, 1}, {0, 7, 1}, {0, 6, 2}, {0, 6, 3}, {0, 6, 4}, {3, 24, 8},

		{6, 128, ONE_},
		{0, 5, 1}, {1, 7, 1}, {1, 4, 2}, {0, 5, 6}, {0, 6, 6}, {0, 5, 11}, {1, 6, 11},

		{6, 129, ONE_},
		{1, 4, 1}, {1, 7, 1}, {1, 5, 2}, {0, 7, 2}, {1, 4, 3}, {0, 6, 3}, {1, 6, 4}, {1, 5, 5}, {1, 7, 5}, {2, 12, 10},

		{6, 130, ONE_},
		{1, 4, 1}, {1, 6, 1}, {1, 5, 2}, {1, 4, 3}, {1, 5, 4}, {1, 4, 5}, {1, 5, 6}, {1, 4, 7}, {2, 12, 12},

		{6, 131, ONE_},
		{1, 5, 1}, {0, 7, 1}, {1, 4, 2}, {1, 7, 2}, {0, 5, 3}, {0, 7, 3}, {1, 5, 4}, {0, 7, 4}, {3, 16, 8},

		{6, 132, ONE_},
		{1, 5, 1}, {0, 7, 1}, {1, 5, 2}, {0, 7, 2}, {5, 16, 6},

		{6, 133, ONE_},
		{1, 4, 1}, {1, 7, 1}, {1, 5, 2}, {1, 7, 2}, {0, 6, 3}, {1, 6, 4}, {1, 5, 5}, {1, 7, 5}, {1, 4, 6}, {4, 12, 10},

		{6, 134, ONE_},
		{0, 4, 1}, {0, 7, 1}, {0, 4, 2}, {0, 7, 2}, {0, 4, 3}, {0, 7, 3}, {1, 4, 4}, {1, 6, 4}, {4, 12, 9},

		{6, 135, ONE_},
		{0, 4, 1}, {1, 7, 1}, {1, 4, 2}, {1, 6, 2}, {0, 5, 3}, {0, 6, 3}, {1, 4, 4}, {1, 6, 4}, {1, 5, 5}, {0, 7, 5}, {0, 6, 6}, {1, 6, 7}, {0, 6, 8}, {1, 6, 9}, {4, 11, 13},

		{6, 136, ONE_},
		{0, 5, 1}, {1, 7, 1}, {1, 4, 2}, {1, 8, 2}, {1, 5, 3}, {1, 7, 3}, {1, 5, 4}, {1, 7, 4}, {1, 4, 5}, {1, 4, 6}, {4, 11, 10},

		{6, 137, ONE_},
		{0, 5, 1}, {0, 7, 1}, {0, 5, 2}, {0, 7, 2}, {0, 5, 3}, {0, 7, 3}, {1, 4, 4}, {1, 7, 4}, {2, 14, 10},

		{6, 138, ONE_},
		{1, 5, 1}, {0, 7, 1}, {0, 6, 2}, {0, 6, 3}, {1, 6, 4}, {0, 6, 5}, {1, 5, 6}, {0, 6, 7}, {3, 18, 12},

		{6, 139, ONE_},
		{1, 5, 1}, {0, 7, 1}, {0, 6, 2}, {2, 12, 8},

		{6, 140, ONE_},
		{1, 4, 1}, {1, 7, 1}, {1, 3, 2}, {1, 8, 2}, {2, 8, 8}, {1, 5, 50}, {1, 7, 50}, {1, 5, 51}, {1, 7, 51}, {1, 5, 52}, {1, 7, 52},

		{6, 141, ONE_},
		{1, 4, 1}, {1, 6, 1}, {1, 5, 2}, {1, 7, 2}, {2, 8, 8}, {1, 4, 50}, {0, 6, 50}, {1, 7, 50}, {1, 5, 51}, {0, 7, 51}, {1, 8, 51}, {1, 6, 52}, {0, 8, 52}, {1, 9, 52},

		{6, 142, ONE_},
		{1, 4, 1}, {1, 6, 1}, {1, 4, 2}, {1, 6, 2}, {0, 5, 3}, {0, 6, 3}, {1, 4, 4}, {1, 6, 4}, {1, 4, 5}, {1, 6, 5}, {1, 4, 6}, {1, 6, 6}, {4, 8, 12},

		{6, 143, ONE_},
		{1, 3, 1}, {1, 8, 1}, {1, 4, 2}, {1, 7, 2}, {0, 5, 3}, {1, 6, 3}, {0, 6, 4}, {4, 15, 10},

		{6, 144, ONE_},
		{0, 5, 1}, {1, 6, 1}, {1, 5, 2}, {0, 7, 2}, {0, 5, 3}, {1, 6, 3}, {1, 5, 4}, {0, 7, 4}, {5, 20, 9},

		{6, 145, ONE_},
		{1, 4, 1}, {1, 7, 1}, {1, 5, 2}, {0, 7, 2}, {1, 4, 3}, {0, 6, 3}, {1, 6, 4}, {1, 5, 5}, {1, 7, 5}, {2, 18, 10},

		{6, 146, ONE_},
		{0, 4, 1}, {0, 8, 1}, {0, 4, 2}, {0, 8, 2}, {1, 4, 3}, {1, 7, 3}, {0, 5, 4}, {0, 7, 4}, {1, 5, 5}, {0, 7, 5}, {4, 18, 10},

		{6, 147, ONE_},
		{1, 6, 1}, {0, 6, 2}, {1, 6, 3}, {0, 6, 4}, {1, 6, 5}, {0, 6, 6}, {1, 6, 7}, {0, 6, 8}, {0, 6, 9}, {0, 6, 10}, {0, 6, 11}, {4, 15, 15},

		{6, 148, ONE_},
		{1, 5, 1}, {0, 7, 1}, {0, 5, 2}, {0, 7, 2}, {0, 5, 3}, {1, 6, 3}, {4, 8, 8},
		{1, 5, 50}, {0, 7, 50}, {0, 5, 51}, {0, 7, 51}, {0, 5, 52}, {1, 6, 52},
		{1, 5, 55}, {0, 7, 55}, {0, 5, 56}, {0, 7, 56}, {0, 5, 57}, {1, 6, 57},
		{1, 5, 60}, {0, 7, 60}, {0, 5, 61}, {0, 7, 61}, {0, 5, 62}, {1, 6, 62},

		{6, 149, ONE_},
		{0, 5, 1}, {0, 6, 1}, {0, 7, 1}, {0, 6, 2}, {5, 30, 10},

		{6, 150, ONE_},
		{0, 5, 1}, {1, 6, 1}, {1, 4, 2}, {1, 7, 2}, {1, 5, 3}, {0, 7, 3}, {1, 4, 4}, {1, 7, 4}, {1, 3, 5}, {1, 8, 5}, {1, 2, 6}, {1, 9, 6}, {4, 12, 10},

		{6, 151, ONE_},
		{0, 8, 1}, {0, 8, 2}, {0, 8, 3}, {1, 7, 4}, {1, 6, 5}, {1, 5, 6}, {1, 4, 7}, {4, 16, 11},

		{6, 152, ONE_},
		{0, 5, 1}, {1, 6, 1}, {0, 5, 2}, {1, 6, 2}, {0, 5, 3}, {1, 6, 3}, {0, 5, 4}, {1, 6, 4}, {4, 13, 10},

		{6, 153, ONE_},
		{1, 5, 1}, {1, 7, 1}, {1, 4, 2}, {1, 6, 2}, {1, 5, 3}, {1, 7, 3}, {1, 4, 4}, {1, 6, 4}, {0, 6, 5}, {0, 6, 6}, {0, 6, 7}, {0, 6, 8}, {4, 10, 12},

		{6, 154, ONE_},
		{1, 4, 1}, {1, 7, 1}, {1, 4, 2}, {1, 7, 2}, {1, 4, 3}, {1, 7, 3}, {1, 4, 4}, {1, 7, 4}, {1, 4, 5}, {1, 7, 5}, {1, 4, 6}, {1, 7, 6}, {2, 20, 12},

		{6, 155, ONE_},
		{0, 5, 1}, {1, 6, 1}, {0, 5, 2}, {1, 6, 2}, {0, 6, 3}, {4, 20, 8},

		{6, 156, ONE_},
		{0, 5, 1}, {1, 6, 1}, {1, 4, 2}, {1, 7, 2}, {2, 22, 8},

		{6, 157, ONE_},
		{0, 5, 1}, {1, 6, 1}, {1, 4, 2}, {1, 7, 2}, {0, 4, 3}, {1, 6, 3}, {1, 4, 4}, {1, 7, 4}, {2, 8, 8},
		{0, 5, 49}, {0, 6, 49}, {1, 7, 49}, {1, 4, 50}, {1, 6, 50}, {0, 8, 50}, {1, 4, 51}, {1, 7, 51}, {1, 5, 52}, {0, 7, 52}, {1, 4, 53}, {1, 6, 53},

		{6, 158, ONE_},
		{0, 5, 1}, {0, 7, 1}, {1, 5, 2}, {0, 7, 2}, {0, 5, 3}, {0, 7, 3}, {1, 5, 4}, {0, 7, 4}, {0, 5, 5}, {0, 7, 5}, {1, 5, 6}, {0, 7, 6}, {2, 8, 12},
		{1, 4, 50}, {0, 6, 50}, {1, 7, 50}, {1, 4, 51}, {0, 6, 51}, {1, 7, 51}, {1, 4, 52}, {0, 6, 52}, {1, 7, 52},

		{6, 159, ONE_},
		{1, 4, 1}, {1, 7, 1}, {0, 5, 2}, {1, 6, 2}, {0, 6, 3}, {5, 12, 10}, {4, 15, 36},

		{6, 160, ONE_},
		{0, 5, 1}, {1, 6, 1}, {1, 5, 2}, {0, 7, 2}, {0, 5, 3}, {1, 6, 3}, {4, 24, 10},

		{7, 99, 99}

	};
}
