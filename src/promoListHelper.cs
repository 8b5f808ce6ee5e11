/*
 * Holds two static string arrays shared by every promoRedeemBTN: the list of valid codes, filled
 * by initPromoCodeList, and the codes already redeemed. Redemption reads both arrays, checking the
 * redeemed codes first, and appends only to the second. Because the fields are static, no scene
 * instance of the class is needed to reach them.
 */
using UnityEngine;
/// <summary>
/// Static store of the promo codes and of the codes redeemed, which the save keeps.
/// </summary>
public class promoListHelper : MonoBehaviour
{
	/// <summary>
	/// Has 150 slots, and every slot is null until initPromoCodeList runs. The lowercased entered
	/// code never equals null, so no code can be redeemed before the list is filled.
	/// </summary>
	public static string[] promos = new string[150];

	/// <summary>
	/// Starts as the save left it, empty in a new game, and grows by one entry per successful
	/// redemption in promoRedeemBTN.
	/// </summary>
	public static string[] promosRedeemed = new string[0];

	/// <summary>
	/// Fills each slot from 0 to 149 with a fixed code, and calling it again only rewrites the same
	/// values. It must run before the first redemption, since promoRedeemBTN compares against these
	/// slots directly.
	/// </summary>
	public static void initPromoCodeList()
	{
		// Each code must be written in lowercase. promoRedeemBTN lowercases the typed text before
		// comparing with ==, so any uppercase letter here would make a code impossible to match.
		// Digits and symbols such as "?" are compared exactly as typed.
		promoListHelper.promos[0] = "coolpromo";
		promoListHelper.promos[1] = "freepromo";
		promoListHelper.promos[2] = "fr33promo";
		promoListHelper.promos[3] = "awsumpromo";
		promoListHelper.promos[3] = "sunnymoney";
		promoListHelper.promos[4] = "spawnpwn";
		promoListHelper.promos[5] = "promotion";
		promoListHelper.promos[6] = "ragstoriches";
		promoListHelper.promos[7] = "moneybags";
		promoListHelper.promos[8] = "freeco1ns";
		promoListHelper.promos[9] = "billsnhills";
		promoListHelper.promos[10] = "cook13s?";
		promoListHelper.promos[11] = "travelerfromafar";
		promoListHelper.promos[12] = "cashtr33z";
		promoListHelper.promos[13] = "clickrar";
		promoListHelper.promos[14] = "clickity";
		promoListHelper.promos[15] = "clackity";
		promoListHelper.promos[16] = "fsharp";
		promoListHelper.promos[17] = "2evdn4m";
		promoListHelper.promos[18] = "p1ng";
		promoListHelper.promos[19] = "p0ng";
		promoListHelper.promos[20] = "qwertz";
		promoListHelper.promos[21] = "qwerty";
		promoListHelper.promos[22] = "dvorak";
		promoListHelper.promos[23] = "azerty";
		promoListHelper.promos[24] = "colemak";
		promoListHelper.promos[25] = "maltron";
		promoListHelper.promos[26] = "jcuken";
		promoListHelper.promos[27] = "sk1dz5uxor";
		promoListHelper.promos[28] = "hul5hul7";
		promoListHelper.promos[29] = "2om32o";
		promoListHelper.promos[30] = "un1ty";
		promoListHelper.promos[31] = "j4v4";
		promoListHelper.promos[32] = "fr33mon3y";
		promoListHelper.promos[33] = "fr33stuffz";
		promoListHelper.promos[34] = "1337promo";
		promoListHelper.promos[35] = "r4d1ow4v3";
		promoListHelper.promos[36] = "splo17z";
		promoListHelper.promos[37] = "t214ngul4t1on";
		promoListHelper.promos[38] = "mudk1pz";
		promoListHelper.promos[39] = "poo1sc1os3d";
		promoListHelper.promos[40] = "42b1t242y";
		promoListHelper.promos[41] = "4553mb132";
		promoListHelper.promos[42] = "p1554isno1c3";
		promoListHelper.promos[43] = "1l1k37r4inz";
		promoListHelper.promos[44] = "b3427oo7h";
		promoListHelper.promos[45] = "c4ff31n3";
		promoListHelper.promos[46] = "r473th1s4pp";
		promoListHelper.promos[47] = "y4yfre3s7uff";
		promoListHelper.promos[48] = "topk3kp2omo";
		promoListHelper.promos[49] = "d3v1c3d474";
		// Order carries no meaning: promoRedeemBTN scans every slot and stores the code text, not
		// its index, so moving a code to another slot keeps saved redemptions valid.
		promoListHelper.promos[50] = "p2omo5g2owon52335";
		promoListHelper.promos[51] = "s1gn4l";
		promoListHelper.promos[52] = "g1vstuffpl3s";
		promoListHelper.promos[53] = "h17m4ng";
		promoListHelper.promos[54] = "4yyl1ums";
		promoListHelper.promos[55] = "d47sbr3tty3yy";
		promoListHelper.promos[56] = "5uchp2omo";
		promoListHelper.promos[57] = "v32yp2omo";
		promoListHelper.promos[58] = "4nom41ous";
		promoListHelper.promos[59] = "m33m5ns7uff";
		promoListHelper.promos[60] = "1ts3pmnow";
		promoListHelper.promos[61] = "k3ybo42d";
		promoListHelper.promos[62] = "k3y572ok3";
		promoListHelper.promos[63] = "p1ngb4ck";
		promoListHelper.promos[64] = "sc42c3h323";
		promoListHelper.promos[65] = "3dup5";
		promoListHelper.promos[66] = "byp455";
		promoListHelper.promos[67] = "lo1c";
		promoListHelper.promos[68] = "n3ur4ln37";
		promoListHelper.promos[69] = "csh42p";
		promoListHelper.promos[70] = "cok3ncod3";
		promoListHelper.promos[71] = "sof7w423";
		promoListHelper.promos[72] = "h42dw423";
		promoListHelper.promos[73] = "l34k5";
		promoListHelper.promos[74] = "int3rrup7";
		// Replacing a code in a slot does not remove the old text from promosRedeemed, and a
		// player who redeemed the old code can still redeem the new one.
		promoListHelper.promos[75] = "clearpromocode";
		promoListHelper.promos[76] = "whatscleartext";
		promoListHelper.promos[77] = "thatscleartext";
		promoListHelper.promos[78] = "t4mp323d";
		promoListHelper.promos[79] = "d157urb3d";
		promoListHelper.promos[80] = "p21n732";
		promoListHelper.promos[81] = "s7or4g3";
		promoListHelper.promos[82] = "h4xo2z";
		promoListHelper.promos[83] = "d3fcont41kz";
		promoListHelper.promos[84] = "s3cu217y";
		promoListHelper.promos[85] = "p4xorm4n";
		promoListHelper.promos[86] = "d3v1c3v3ndo2";
		promoListHelper.promos[87] = "4sc11";
		promoListHelper.promos[88] = "c4sc4d3s7yl3";
		promoListHelper.promos[89] = "hyp3273x7";
		promoListHelper.promos[90] = "p2omo90";
		promoListHelper.promos[91] = "4c7u4lly91";
		promoListHelper.promos[92] = "h42dw123d";
		promoListHelper.promos[93] = "m45557orage";
		promoListHelper.promos[94] = "r3cogn1t1on";
		promoListHelper.promos[95] = "5p33d2un5";
		promoListHelper.promos[96] = "d3scr1p7or";
		promoListHelper.promos[97] = "conf1g";
		promoListHelper.promos[98] = "1ook457ring";
		promoListHelper.promos[99] = "99is100";
		// A code placed in two slots still redeems only once, since the block on reuse comes from
		// promosRedeemed and not from the slot.
		promoListHelper.promos[100] = "spackenkraut";
		promoListHelper.promos[101] = "maggi";
		promoListHelper.promos[102] = "cleo";
		promoListHelper.promos[103] = "pancakepaul";
		promoListHelper.promos[104] = "erflow";
		promoListHelper.promos[105] = "kadse";
		promoListHelper.promos[106] = "kefer";
		promoListHelper.promos[107] = "tomtom";
		promoListHelper.promos[108] = "boostbuddy";
		promoListHelper.promos[109] = "superfred";
		promoListHelper.promos[110] = "hyp3rt3xt";
		promoListHelper.promos[111] = "n1t3f0rt";
		promoListHelper.promos[112] = "p1ck4x3";
		promoListHelper.promos[113] = "s0rl4g";
		promoListHelper.promos[114] = "4n4rk1";
		promoListHelper.promos[115] = "p41nt1ng";
		promoListHelper.promos[116] = "dr4w1ng";
		promoListHelper.promos[117] = "p41ntbrush";
		promoListHelper.promos[118] = "4rt1s7";
		promoListHelper.promos[119] = "v1dy4g43m";
		promoListHelper.promos[120] = "m3t4lmus1c";
		promoListHelper.promos[121] = "pnkrck";
		promoListHelper.promos[122] = "3xpl01t3d";
		promoListHelper.promos[123] = "r0ck3tsc13nc3";
		promoListHelper.promos[124] = "4p04ps1s";
		promoListHelper.promos[125] = "p3r14ps1s";
		promoListHelper.promos[126] = "rbbrdcky";
		promoListHelper.promos[127] = "1ns74g1b";
		promoListHelper.promos[128] = "1mp23551v3";
		promoListHelper.promos[129] = "3xc3ll3n7";
		promoListHelper.promos[130] = "7r1b0l7";
		promoListHelper.promos[131] = "c0n50l3p027";
		promoListHelper.promos[132] = "0p7imiz47i0n";
		promoListHelper.promos[133] = "l499ym355";
		promoListHelper.promos[134] = "b00km42k5";
		promoListHelper.promos[135] = "4n0nym0u53";
		promoListHelper.promos[136] = "54rn4th";
		promoListHelper.promos[137] = "bl00d2un";
		promoListHelper.promos[138] = "c022up73dk33p";
		promoListHelper.promos[139] = "192837465";
		promoListHelper.promos[140] = "qmwnebrv";
		promoListHelper.promos[141] = "1o2i3u4z5t";
		promoListHelper.promos[142] = "ysedcft";
		promoListHelper.promos[143] = "gbhujm";
		promoListHelper.promos[144] = "qaysedc";
		promoListHelper.promos[145] = "cftgbhu";
		promoListHelper.promos[146] = "qysecftb";
		promoListHelper.promos[147] = "awxdrvgzn";
		promoListHelper.promos[148] = "1m2n3b4v";
		// Index 149 is the last slot, so adding a code first needs the array size in the field
		// initializer raised, or the assignment throws IndexOutOfRangeException.
		promoListHelper.promos[149] = "1c3c234m";
	}
}
