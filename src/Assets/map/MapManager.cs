/*
 * Holds forty fixed layouts, each returned by its own method as a newly built dictionary pairing a
 * Vector2 position with a string naming what sits there. The methods keep no state and never call
 * one another, so they can be called in any order and any number of times. Each call allocates a
 * fresh dictionary, so a caller may add or remove entries without changing what a later call
 * returns. Positions are whole numbers, and the strings repeat freely within and across methods.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Assets.map
{
	/// <summary>
	/// A plain class rather than a MonoBehaviour, so it is created with new and needs no
	/// GameObject; it has no fields, and every method builds its result only from literals.
	/// </summary>
	public class MapManager
	{
		/// <summary>
		/// Eleven entries: vangvua four times, vangnho and dalon twice each, and vanglon, danho and
		/// xuongnho once. Lookups use Vector2's exact Equals and hash, so ContainsKey(new
		/// Vector2(350, 300)) finds vanglon, while a key that is off by a fraction of a unit does
		/// not.
		/// </summary>
		public Dictionary<Vector2, string> map1()
		{
			Dictionary<Vector2, string> map = new Dictionary<Vector2, string>();
			// Dictionary.Add throws ArgumentException when the key is already present, so two
			// entries in one method with the same coordinates would make the whole call fail; a
			// repeated value, as with the four vangvua entries here, is allowed.
			map.Add(new Vector2(350, 300), "vanglon");
			map.Add(new Vector2(492, 340), "vangnho");
			map.Add(new Vector2(185, 287), "danho");
			map.Add(new Vector2(212, 357), "dalon");
			map.Add(new Vector2(187, 179), "xuongnho");
			map.Add(new Vector2(101, 229), "vangvua");
			map.Add(new Vector2(70, 295), "vangvua");
			map.Add(new Vector2(286, 340), "vangvua");
			map.Add(new Vector2(542, 309), "vangnho");
			map.Add(new Vector2(253, 434), "vangvua");
			map.Add(new Vector2(419, 422), "dalon");
			// Returns the dictionary just built; nothing else keeps a reference to it, so the
			// caller owns it outright.
			return map;
		}

		/// <summary>
		/// Ten entries: vangnho three times, xuonglon and vangvua twice each, and clock, danho and
		/// vanglon once. Clock first appears in this method.
		/// </summary>
		public Dictionary<Vector2, string> map2()
		{
			Dictionary<Vector2, string> map = new Dictionary<Vector2, string>();
			map.Add(new Vector2(365, 276), "clock");
			map.Add(new Vector2(95, 187), "xuonglon");
			map.Add(new Vector2(181, 203), "vangvua");
			map.Add(new Vector2(120, 293), "vangvua");
			map.Add(new Vector2(447, 298), "vangnho");
			map.Add(new Vector2(454, 243), "vangnho");
			map.Add(new Vector2(405, 410), "danho");
			map.Add(new Vector2(495, 365), "xuonglon");
			map.Add(new Vector2(567, 386), "vanglon");
			map.Add(new Vector2(638, 366), "vangnho");
			return map;
		}

		/// <summary>
		/// Eleven entries, five of them vanglon, then danho twice and one each of xuonglon,
		/// vangvua, vangnho and dalon; unlike map2, there is no clock entry.
		/// </summary>
		public Dictionary<Vector2, string> map3()
		{
			Dictionary<Vector2, string> map = new Dictionary<Vector2, string>();
			map.Add(new Vector2(239, 194), "vanglon");
			map.Add(new Vector2(429, 220), "danho");
			map.Add(new Vector2(538, 222), "vanglon");
			map.Add(new Vector2(150, 274), "xuonglon");
			map.Add(new Vector2(220, 308), "vanglon");
			map.Add(new Vector2(395, 313), "vanglon");
			map.Add(new Vector2(586, 308), "danho");
			map.Add(new Vector2(99, 408), "vanglon");
			map.Add(new Vector2(256, 385), "vangvua");
			map.Add(new Vector2(327, 437), "vangnho");
			map.Add(new Vector2(450, 423), "dalon");
			return map;
		}

		/// <summary>
		/// Twelve entries: vanglon, vangvua and xuonglon three times each, plus one each of
		/// vangsieulon, which first appears here, clock and vangnho. The three xuonglon entries,
		/// added last, have y of 360, 414 and 430.
		/// </summary>
		public Dictionary<Vector2, string> map4()
		{
			Dictionary<Vector2, string> map = new Dictionary<Vector2, string>();
			map.Add(new Vector2(93, 360), "vangsieulon");
			map.Add(new Vector2(116, 177), "clock");
			map.Add(new Vector2(312, 207), "vangnho");
			map.Add(new Vector2(471, 225), "vanglon");
			map.Add(new Vector2(342, 286), "vanglon");
			map.Add(new Vector2(471, 340), "vangvua");
			map.Add(new Vector2(546, 347), "vanglon");
			map.Add(new Vector2(644, 300), "vangvua");
			map.Add(new Vector2(298, 415), "vangvua");
			map.Add(new Vector2(347, 360), "xuonglon");
			map.Add(new Vector2(582, 414), "xuonglon");
			map.Add(new Vector2(468, 430), "xuonglon");
			return map;
		}

		/// <summary>
		/// Twelve entries; tuimayman (once) and kimcuong1 (twice) first appear here. The rest are
		/// vangvua, vanglon and vangnho twice each, and xuonglon, clock and dalon once.
		/// </summary>
		public Dictionary<Vector2, string> map5()
		{
			Dictionary<Vector2, string> map = new Dictionary<Vector2, string>();
			map.Add(new Vector2(600, 382), "tuimayman");
			map.Add(new Vector2(375, 357), "kimcuong1");
			map.Add(new Vector2(77, 230), "kimcuong1");
			map.Add(new Vector2(264, 210), "vangvua");
			map.Add(new Vector2(516, 194), "xuonglon");
			map.Add(new Vector2(579, 206), "clock");
			map.Add(new Vector2(642, 200), "vangvua");
			map.Add(new Vector2(279, 299), "vanglon");
			map.Add(new Vector2(182, 322), "dalon");
			map.Add(new Vector2(449, 344), "vangnho");
			map.Add(new Vector2(422, 427), "vangnho");
			map.Add(new Vector2(524, 437), "vanglon");
			return map;
		}

		/// <summary>
		/// Eleven entries: vanglon three times, mouse1 and kimcuong1 twice each, and one each of
		/// clock, tuimayman, vangvua and vangsieulon. Mouse1 first appears here.
		/// </summary>
		public Dictionary<Vector2, string> map6()
		{
			Dictionary<Vector2, string> map = new Dictionary<Vector2, string>();
			map.Add(new Vector2(372, 174), "mouse1");
			map.Add(new Vector2(206, 197), "clock");
			map.Add(new Vector2(353, 229), "tuimayman");
			map.Add(new Vector2(487, 184), "vangvua");
			map.Add(new Vector2(158, 264), "mouse1");
			map.Add(new Vector2(483, 299), "vanglon");
			map.Add(new Vector2(227, 326), "kimcuong1");
			map.Add(new Vector2(303, 306), "vanglon");
			map.Add(new Vector2(265, 406), "vangsieulon");
			map.Add(new Vector2(55, 426), "vanglon");
			map.Add(new Vector2(451, 428), "kimcuong1");
			return map;
		}

		/// <summary>
		/// Twelve entries: kimcuong1 three times, vanglon and vangvua twice each, and one each of
		/// danho, mouse1, tuimayman, clock and vangsieulon. The three kimcuong1 entries sit at x
		/// 224, 572 and 64.
		/// </summary>
		public Dictionary<Vector2, string> map7()
		{
			Dictionary<Vector2, string> map = new Dictionary<Vector2, string>();
			map.Add(new Vector2(543, 172), "danho");
			map.Add(new Vector2(322, 264), "mouse1");
			map.Add(new Vector2(408, 271), "tuimayman");
			map.Add(new Vector2(507, 244), "clock");
			map.Add(new Vector2(608, 275), "vanglon");
			map.Add(new Vector2(105, 306), "vangvua");
			map.Add(new Vector2(224, 323), "kimcuong1");
			map.Add(new Vector2(572, 348), "kimcuong1");
			map.Add(new Vector2(64, 413), "kimcuong1");
			map.Add(new Vector2(411, 400), "vangsieulon");
			map.Add(new Vector2(144, 430), "vanglon");
			map.Add(new Vector2(624, 438), "vangvua");
			return map;
		}

		/// <summary>
		/// Ten entries, with tnt for the first time: kimcuong1 and vangsieulon three times each,
		/// and tnt, tuimayman, clock and mouse1 once each. There is no vanglon, vangvua or vangnho
		/// entry.
		/// </summary>
		public Dictionary<Vector2, string> map8()
		{
			Dictionary<Vector2, string> map = new Dictionary<Vector2, string>();
			map.Add(new Vector2(474, 248), "tnt");
			map.Add(new Vector2(564, 263), "kimcuong1");
			map.Add(new Vector2(146, 183), "tuimayman");
			map.Add(new Vector2(208, 227), "clock");
			map.Add(new Vector2(288, 332), "mouse1");
			map.Add(new Vector2(405, 344), "vangsieulon");
			map.Add(new Vector2(556, 323), "kimcuong1");
			map.Add(new Vector2(103, 395), "vangsieulon");
			map.Add(new Vector2(569, 398), "vangsieulon");
			map.Add(new Vector2(214, 421), "kimcuong1");
			return map;
		}

		/// <summary>
		/// Eleven entries: five kimcuong1, and one each of mouse1, clock, vanglon, tnt, tuimayman
		/// and vangsieulon, so 5 + 6 = 11 accounts for all of them.
		/// </summary>
		public Dictionary<Vector2, string> map9()
		{
			Dictionary<Vector2, string> map = new Dictionary<Vector2, string>();
			map.Add(new Vector2(437, 175), "mouse1");
			map.Add(new Vector2(84, 211), "kimcuong1");
			map.Add(new Vector2(321, 211), "clock");
			map.Add(new Vector2(531, 189), "vanglon");
			map.Add(new Vector2(142, 279), "tnt");
			map.Add(new Vector2(164, 332), "kimcuong1");
			map.Add(new Vector2(623, 346), "kimcuong1");
			map.Add(new Vector2(238, 414), "kimcuong1");
			map.Add(new Vector2(589, 382), "kimcuong1");
			map.Add(new Vector2(57, 429), "tuimayman");
			map.Add(new Vector2(419, 435), "vangsieulon");
			return map;
		}

		/// <summary>
		/// Eleven entries; kimcuong2 and mouse2 first appear here. kimcuong2 occurs five times, and
		/// dalon, xuonglon, clock, mouse2, vangvua and tnt once each.
		/// </summary>
		public Dictionary<Vector2, string> map10()
		{
			Dictionary<Vector2, string> map = new Dictionary<Vector2, string>();
			map.Add(new Vector2(382, 346), "kimcuong2");
			map.Add(new Vector2(145, 197), "dalon");
			map.Add(new Vector2(429, 198), "xuonglon");
			map.Add(new Vector2(204, 241), "clock");
			map.Add(new Vector2(430, 249), "kimcuong2");
			map.Add(new Vector2(429, 309), "mouse2");
			map.Add(new Vector2(489, 312), "vangvua");
			map.Add(new Vector2(619, 357), "kimcuong2");
			map.Add(new Vector2(67, 379), "kimcuong2");
			map.Add(new Vector2(299, 413), "kimcuong2");
			map.Add(new Vector2(553, 415), "tnt");
			return map;
		}

		/// <summary>
		/// Ten entries: kimcuong2 four times, and one each of clock, xuonglon, vangsieulon, mouse1,
		/// kimcuong1 and mouse2, so mouse1 and mouse2 share this map.
		/// </summary>
		public Dictionary<Vector2, string> map11()
		{
			Dictionary<Vector2, string> map = new Dictionary<Vector2, string>();
			map.Add(new Vector2(563, 176), "clock");
			map.Add(new Vector2(515, 216), "xuonglon");
			map.Add(new Vector2(325, 281), "kimcuong2");
			map.Add(new Vector2(359, 250), "kimcuong2");
			map.Add(new Vector2(127, 314), "vangsieulon");
			map.Add(new Vector2(444, 323), "mouse1");
			map.Add(new Vector2(641, 340), "kimcuong2");
			map.Add(new Vector2(475, 400), "kimcuong2");
			map.Add(new Vector2(604, 384), "kimcuong1");
			map.Add(new Vector2(544, 422), "mouse2");
			return map;
		}

		/// <summary>
		/// Ten entries drawn from only four strings: kimcuong2 five times, danho and mouse2 twice
		/// each, and xuongnho once.
		/// </summary>
		public Dictionary<Vector2, string> map12()
		{
			Dictionary<Vector2, string> map = new Dictionary<Vector2, string>();
			map.Add(new Vector2(123, 233), "danho");
			map.Add(new Vector2(357, 208), "xuongnho");
			map.Add(new Vector2(628, 200), "kimcuong2");
			map.Add(new Vector2(259, 348), "danho");
			map.Add(new Vector2(402, 357), "kimcuong2");
			map.Add(new Vector2(435, 400), "kimcuong2");
			map.Add(new Vector2(530, 374), "mouse2");
			map.Add(new Vector2(67, 423), "kimcuong2");
			map.Add(new Vector2(294, 436), "mouse2");
			map.Add(new Vector2(550, 421), "kimcuong2");
			return map;
		}

		/// <summary>
		/// Eleven entries: kimcuong2 and mouse2 three times each, kimcuong1 twice, and one each of
		/// xuongnho, tnt and tuimayman.
		/// </summary>
		public Dictionary<Vector2, string> map13()
		{
			Dictionary<Vector2, string> map = new Dictionary<Vector2, string>();
			map.Add(new Vector2(395, 192), "xuongnho");
			map.Add(new Vector2(586, 188), "tnt");
			map.Add(new Vector2(641, 211), "kimcuong2");
			map.Add(new Vector2(545, 291), "mouse2");
			map.Add(new Vector2(108, 343), "mouse2");
			map.Add(new Vector2(310, 338), "tuimayman");
			map.Add(new Vector2(464, 302), "kimcuong2");
			map.Add(new Vector2(608, 341), "mouse2");
			map.Add(new Vector2(527, 379), "kimcuong1");
			map.Add(new Vector2(218, 434), "kimcuong2");
			map.Add(new Vector2(446, 422), "kimcuong1");
			return map;
		}

		/// <summary>
		/// Eleven entries: kimcuong2 five times, mouse2 twice, and one each of xuonglon, tuimayman,
		/// vangsieulon and mouse1.
		/// </summary>
		public Dictionary<Vector2, string> map14()
		{
			Dictionary<Vector2, string> map = new Dictionary<Vector2, string>();
			map.Add(new Vector2(553, 231), "xuonglon");
			map.Add(new Vector2(337, 248), "mouse2");
			map.Add(new Vector2(628, 270), "tuimayman");
			map.Add(new Vector2(122, 319), "vangsieulon");
			map.Add(new Vector2(391, 303), "kimcuong2");
			map.Add(new Vector2(439, 316), "mouse2");
			map.Add(new Vector2(81, 412), "kimcuong2");
			map.Add(new Vector2(333, 381), "kimcuong2");
			map.Add(new Vector2(160, 428), "kimcuong2");
			map.Add(new Vector2(442, 435), "mouse1");
			map.Add(new Vector2(513, 434), "kimcuong2");
			return map;
		}

		/// <summary>
		/// Ten entries. kimcuong3 first appears here, four times, alongside kimcuong2 and vanglon
		/// at three times each. The three vanglon entries come first, with y from 249 to 274.
		/// </summary>
		public Dictionary<Vector2, string> map15()
		{
			Dictionary<Vector2, string> map = new Dictionary<Vector2, string>();
			map.Add(new Vector2(185, 249), "vanglon");
			map.Add(new Vector2(383, 271), "vanglon");
			map.Add(new Vector2(574, 274), "vanglon");
			map.Add(new Vector2(217, 347), "kimcuong3");
			map.Add(new Vector2(322, 354), "kimcuong2");
			map.Add(new Vector2(503, 325), "kimcuong2");
			map.Add(new Vector2(621, 338), "kimcuong2");
			map.Add(new Vector2(163, 387), "kimcuong3");
			map.Add(new Vector2(404, 404), "kimcuong3");
			map.Add(new Vector2(534, 430), "kimcuong3");
			return map;
		}

		/// <summary>
		/// Eleven entries: kimcuong2 and kimcuong3 three times each, mouse2 twice, and one each of
		/// tnt, vangvua and vanglon.
		/// </summary>
		public Dictionary<Vector2, string> map16()
		{
			Dictionary<Vector2, string> map = new Dictionary<Vector2, string>();
			map.Add(new Vector2(404, 206), "kimcuong2");
			map.Add(new Vector2(445, 227), "kimcuong3");
			map.Add(new Vector2(310, 252), "kimcuong2");
			map.Add(new Vector2(408, 296), "tnt");
			map.Add(new Vector2(597, 278), "kimcuong3");
			map.Add(new Vector2(155, 315), "mouse2");
			map.Add(new Vector2(66, 382), "mouse2");
			map.Add(new Vector2(197, 385), "kimcuong2");
			map.Add(new Vector2(413, 384), "kimcuong3");
			map.Add(new Vector2(501, 391), "vangvua");
			map.Add(new Vector2(600, 424), "vanglon");
			return map;
		}

		/// <summary>
		/// Eleven entries: kimcuong2 four times, kimcuong3 three, vangvua two, and one each of
		/// vanglon and mouse2.
		/// </summary>
		public Dictionary<Vector2, string> map17()
		{
			Dictionary<Vector2, string> map = new Dictionary<Vector2, string>();
			map.Add(new Vector2(196, 226), "vanglon");
			map.Add(new Vector2(351, 224), "mouse2");
			map.Add(new Vector2(368, 357), "kimcuong2");
			map.Add(new Vector2(411, 324), "kimcuong3");
			map.Add(new Vector2(502, 341), "vangvua");
			map.Add(new Vector2(57, 364), "vangvua");
			map.Add(new Vector2(197, 378), "kimcuong2");
			map.Add(new Vector2(371, 395), "kimcuong2");
			map.Add(new Vector2(478, 396), "kimcuong2");
			map.Add(new Vector2(634, 412), "kimcuong3");
			map.Add(new Vector2(570, 427), "kimcuong3");
			return map;
		}

		/// <summary>
		/// Eleven entries: kimcuong3 five times, kimcuong2 three, and one each of tuimayman,
		/// vangvua and mouse2.
		/// </summary>
		public Dictionary<Vector2, string> map18()
		{
			Dictionary<Vector2, string> map = new Dictionary<Vector2, string>();
			map.Add(new Vector2(91, 235), "tuimayman");
			map.Add(new Vector2(388, 330), "kimcuong2");
			map.Add(new Vector2(488, 301), "kimcuong3");
			map.Add(new Vector2(553, 334), "kimcuong2");
			map.Add(new Vector2(83, 370), "kimcuong2");
			map.Add(new Vector2(388, 370), "kimcuong3");
			map.Add(new Vector2(447, 368), "kimcuong3");
			map.Add(new Vector2(478, 394), "kimcuong3");
			map.Add(new Vector2(286, 439), "vangvua");
			map.Add(new Vector2(359, 438), "mouse2");
			map.Add(new Vector2(436, 422), "kimcuong3");
			return map;
		}

		/// <summary>
		/// Twelve entries, nine of them kimcuong3 (five) or kimcuong2 (four); the other three are
		/// vangnho, vanglon and tuimayman.
		/// </summary>
		public Dictionary<Vector2, string> map19()
		{
			Dictionary<Vector2, string> map = new Dictionary<Vector2, string>();
			map.Add(new Vector2(150, 277), "vangnho");
			map.Add(new Vector2(300, 257), "kimcuong3");
			map.Add(new Vector2(622, 269), "vanglon");
			map.Add(new Vector2(325, 333), "kimcuong2");
			map.Add(new Vector2(381, 313), "kimcuong3");
			map.Add(new Vector2(398, 358), "kimcuong2");
			map.Add(new Vector2(502, 345), "kimcuong2");
			map.Add(new Vector2(84, 369), "kimcuong3");
			map.Add(new Vector2(126, 398), "tuimayman");
			map.Add(new Vector2(344, 387), "kimcuong3");
			map.Add(new Vector2(424, 392), "kimcuong2");
			map.Add(new Vector2(565, 383), "kimcuong3");
			return map;
		}

		/// <summary>
		/// Fourteen entries: kimcuong3 five times, mouse2 three, vanglon and kimcuong1 twice each,
		/// and clock and dalon once.
		/// </summary>
		public Dictionary<Vector2, string> map20()
		{
			Dictionary<Vector2, string> map = new Dictionary<Vector2, string>();
			map.Add(new Vector2(94, 214), "kimcuong3");
			map.Add(new Vector2(239, 291), "clock");
			map.Add(new Vector2(315, 249), "kimcuong3");
			map.Add(new Vector2(444, 288), "dalon");
			map.Add(new Vector2(620, 279), "vanglon");
			map.Add(new Vector2(65, 346), "vanglon");
			map.Add(new Vector2(183, 338), "mouse2");
			map.Add(new Vector2(276, 337), "mouse2");
			map.Add(new Vector2(463, 413), "kimcuong1");
			map.Add(new Vector2(545, 388), "kimcuong3");
			map.Add(new Vector2(61, 424), "kimcuong3");
			map.Add(new Vector2(245, 433), "kimcuong3");
			map.Add(new Vector2(525, 427), "kimcuong1");
			map.Add(new Vector2(582, 433), "mouse2");
			return map;
		}

		/// <summary>
		/// Fourteen entries: kimcuong3 six times, kimcuong2 three, vangvua two, and one each of
		/// tuimayman, mouse1 and mouse2.
		/// </summary>
		public Dictionary<Vector2, string> map21()
		{
			Dictionary<Vector2, string> map = new Dictionary<Vector2, string>();
			map.Add(new Vector2(113, 182), "tuimayman");
			map.Add(new Vector2(248, 213), "vangvua");
			map.Add(new Vector2(428, 186), "mouse1");
			map.Add(new Vector2(63, 276), "kimcuong3");
			map.Add(new Vector2(459, 287), "kimcuong2");
			map.Add(new Vector2(535, 291), "kimcuong2");
			map.Add(new Vector2(251, 325), "kimcuong3");
			map.Add(new Vector2(425, 346), "kimcuong3");
			map.Add(new Vector2(503, 317), "kimcuong3");
			map.Add(new Vector2(546, 345), "vangvua");
			map.Add(new Vector2(596, 320), "kimcuong3");
			map.Add(new Vector2(122, 390), "mouse2");
			map.Add(new Vector2(463, 395), "kimcuong2");
			map.Add(new Vector2(614, 382), "kimcuong3");
			return map;
		}

		/// <summary>
		/// Thirteen entries: kimcuong3 six times, kimcuong2 three, and one each of vangnho,
		/// tuimayman, mouse2 and tnt.
		/// </summary>
		public Dictionary<Vector2, string> map22()
		{
			Dictionary<Vector2, string> map = new Dictionary<Vector2, string>();
			map.Add(new Vector2(322, 202), "vangnho");
			map.Add(new Vector2(523, 188), "tuimayman");
			map.Add(new Vector2(72, 271), "kimcuong2");
			map.Add(new Vector2(350, 246), "mouse2");
			map.Add(new Vector2(428, 292), "kimcuong3");
			map.Add(new Vector2(577, 263), "tnt");
			map.Add(new Vector2(270, 339), "kimcuong2");
			map.Add(new Vector2(587, 338), "kimcuong3");
			map.Add(new Vector2(224, 405), "kimcuong2");
			map.Add(new Vector2(277, 412), "kimcuong3");
			map.Add(new Vector2(373, 399), "kimcuong3");
			map.Add(new Vector2(148, 432), "kimcuong3");
			map.Add(new Vector2(610, 432), "kimcuong3");
			return map;
		}

		/// <summary>
		/// Fourteen entries: kimcuong3 six times, vanglon and kimcuong2 twice each, and one each of
		/// kimcuong1, vangvua, danho and mouse2, so all three kimcuong strings occur together.
		/// </summary>
		public Dictionary<Vector2, string> map23()
		{
			Dictionary<Vector2, string> map = new Dictionary<Vector2, string>();
			map.Add(new Vector2(71, 211), "vanglon");
			map.Add(new Vector2(214, 207), "kimcuong1");
			map.Add(new Vector2(158, 243), "vangvua");
			map.Add(new Vector2(426, 269), "vanglon");
			map.Add(new Vector2(323, 349), "kimcuong3");
			map.Add(new Vector2(390, 322), "kimcuong3");
			map.Add(new Vector2(502, 309), "kimcuong3");
			map.Add(new Vector2(74, 376), "kimcuong2");
			map.Add(new Vector2(179, 407), "danho");
			map.Add(new Vector2(221, 364), "kimcuong3");
			map.Add(new Vector2(280, 376), "kimcuong3");
			map.Add(new Vector2(417, 372), "kimcuong3");
			map.Add(new Vector2(467, 378), "kimcuong2");
			map.Add(new Vector2(625, 406), "mouse2");
			return map;
		}

		/// <summary>
		/// Thirteen entries: kimcuong3 five times, kimcuong2 four, and one each of mouse1,
		/// kimcuong1, vanglon and tuimayman.
		/// </summary>
		public Dictionary<Vector2, string> map24()
		{
			Dictionary<Vector2, string> map = new Dictionary<Vector2, string>();
			map.Add(new Vector2(324, 281), "kimcuong3");
			map.Add(new Vector2(499, 293), "mouse1");
			map.Add(new Vector2(119, 351), "kimcuong3");
			map.Add(new Vector2(247, 356), "kimcuong1");
			map.Add(new Vector2(282, 308), "kimcuong2");
			map.Add(new Vector2(418, 308), "kimcuong3");
			map.Add(new Vector2(55, 379), "kimcuong2");
			map.Add(new Vector2(277, 400), "kimcuong2");
			map.Add(new Vector2(344, 376), "vanglon");
			map.Add(new Vector2(638, 388), "tuimayman");
			map.Add(new Vector2(83, 433), "kimcuong2");
			map.Add(new Vector2(189, 422), "kimcuong3");
			map.Add(new Vector2(322, 437), "kimcuong3");
			return map;
		}

		/// <summary>
		/// Fifteen entries, tied with map33 and map37 for the most in any method: kimcuong3 five
		/// times, mouse2 three, kimcuong1 two, and one each of danho, vangnho, vangvua, clock and
		/// kimcuong2.
		/// </summary>
		public Dictionary<Vector2, string> map25()
		{
			Dictionary<Vector2, string> map = new Dictionary<Vector2, string>();
			map.Add(new Vector2(589, 174), "danho");
			map.Add(new Vector2(189, 209), "mouse2");
			map.Add(new Vector2(629, 213), "vangnho");
			map.Add(new Vector2(167, 279), "vangvua");
			map.Add(new Vector2(426, 270), "kimcuong3");
			map.Add(new Vector2(341, 323), "mouse2");
			map.Add(new Vector2(436, 354), "clock");
			map.Add(new Vector2(78, 385), "kimcuong3");
			map.Add(new Vector2(163, 389), "mouse2");
			map.Add(new Vector2(220, 373), "kimcuong1");
			map.Add(new Vector2(345, 378), "kimcuong1");
			map.Add(new Vector2(504, 391), "kimcuong3");
			map.Add(new Vector2(586, 371), "kimcuong3");
			map.Add(new Vector2(638, 395), "kimcuong3");
			map.Add(new Vector2(386, 427), "kimcuong2");
			return map;
		}

		/// <summary>
		/// Fourteen entries: kimcuong3 six times, kimcuong2 twice, and one each of vanglon, mouse2,
		/// xuongnho, mouse1, kimcuong1 and clock.
		/// </summary>
		public Dictionary<Vector2, string> map26()
		{
			Dictionary<Vector2, string> map = new Dictionary<Vector2, string>();
			map.Add(new Vector2(329, 198), "vanglon");
			map.Add(new Vector2(219, 247), "kimcuong3");
			map.Add(new Vector2(498, 283), "mouse2");
			map.Add(new Vector2(75, 327), "kimcuong2");
			map.Add(new Vector2(265, 323), "xuongnho");
			map.Add(new Vector2(365, 357), "mouse1");
			map.Add(new Vector2(464, 348), "kimcuong1");
			map.Add(new Vector2(625, 345), "kimcuong3");
			map.Add(new Vector2(234, 378), "kimcuong3");
			map.Add(new Vector2(579, 369), "kimcuong3");
			map.Add(new Vector2(617, 409), "kimcuong2");
			map.Add(new Vector2(132, 433), "clock");
			map.Add(new Vector2(231, 436), "kimcuong3");
			map.Add(new Vector2(439, 422), "kimcuong3");
			return map;
		}

		/// <summary>
		/// Fourteen entries: kimcuong2 six times, kimcuong3 three, and one each of xuongnho, tnt,
		/// vangnho, clock and kimcuong1.
		/// </summary>
		public Dictionary<Vector2, string> map27()
		{
			Dictionary<Vector2, string> map = new Dictionary<Vector2, string>();
			map.Add(new Vector2(158, 193), "xuongnho");
			map.Add(new Vector2(293, 199), "tnt");
			map.Add(new Vector2(510, 183), "vangnho");
			map.Add(new Vector2(332, 279), "kimcuong3");
			map.Add(new Vector2(602, 294), "kimcuong2");
			map.Add(new Vector2(62, 310), "clock");
			map.Add(new Vector2(65, 398), "kimcuong2");
			map.Add(new Vector2(229, 418), "kimcuong3");
			map.Add(new Vector2(295, 410), "kimcuong2");
			map.Add(new Vector2(388, 379), "kimcuong2");
			map.Add(new Vector2(418, 417), "kimcuong3");
			map.Add(new Vector2(644, 397), "kimcuong2");
			map.Add(new Vector2(347, 434), "kimcuong2");
			map.Add(new Vector2(514, 437), "kimcuong1");
			return map;
		}

		/// <summary>
		/// Fourteen entries: kimcuong3 five times, kimcuong2 four, xuonglon twice, and one each of
		/// tuimayman, vanglon and vangsieulon.
		/// </summary>
		public Dictionary<Vector2, string> map28()
		{
			Dictionary<Vector2, string> map = new Dictionary<Vector2, string>();
			map.Add(new Vector2(553, 219), "kimcuong3");
			map.Add(new Vector2(67, 283), "xuonglon");
			map.Add(new Vector2(264, 281), "tuimayman");
			map.Add(new Vector2(434, 274), "vanglon");
			map.Add(new Vector2(130, 346), "kimcuong3");
			map.Add(new Vector2(351, 326), "kimcuong3");
			map.Add(new Vector2(448, 340), "kimcuong2");
			map.Add(new Vector2(501, 330), "kimcuong3");
			map.Add(new Vector2(587, 355), "xuonglon");
			map.Add(new Vector2(135, 406), "kimcuong2");
			map.Add(new Vector2(236, 363), "kimcuong2");
			map.Add(new Vector2(541, 397), "kimcuong2");
			map.Add(new Vector2(72, 436), "kimcuong3");
			map.Add(new Vector2(354, 425), "vangsieulon");
			return map;
		}

		/// <summary>
		/// Fourteen entries: kimcuong3 six times, vangnho, mouse2 and kimcuong2 twice each, and tnt
		/// and vangvua once.
		/// </summary>
		public Dictionary<Vector2, string> map29()
		{
			Dictionary<Vector2, string> map = new Dictionary<Vector2, string>();
			map.Add(new Vector2(342, 239), "tnt");
			map.Add(new Vector2(481, 238), "vangnho");
			map.Add(new Vector2(179, 273), "vangnho");
			map.Add(new Vector2(280, 255), "kimcuong3");
			map.Add(new Vector2(307, 296), "mouse2");
			map.Add(new Vector2(536, 281), "kimcuong3");
			map.Add(new Vector2(624, 259), "vangvua");
			map.Add(new Vector2(254, 305), "kimcuong3");
			map.Add(new Vector2(591, 305), "kimcuong3");
			map.Add(new Vector2(100, 392), "kimcuong2");
			map.Add(new Vector2(187, 363), "kimcuong3");
			map.Add(new Vector2(204, 416), "kimcuong3");
			map.Add(new Vector2(329, 403), "mouse2");
			map.Add(new Vector2(465, 424), "kimcuong2");
			return map;
		}

		/// <summary>
		/// Thirteen entries, seven of them kimcuong2, the most of that string in any method here;
		/// then kimcuong3 twice, and one each of vangvua, tuimayman, mouse1 and mouse2.
		/// </summary>
		public Dictionary<Vector2, string> map30()
		{
			Dictionary<Vector2, string> map = new Dictionary<Vector2, string>();
			map.Add(new Vector2(229, 226), "vangvua");
			map.Add(new Vector2(115, 259), "tuimayman");
			map.Add(new Vector2(92, 350), "kimcuong2");
			map.Add(new Vector2(144, 326), "kimcuong2");
			map.Add(new Vector2(199, 318), "kimcuong2");
			map.Add(new Vector2(592, 312), "kimcuong2");
			map.Add(new Vector2(350, 366), "kimcuong2");
			map.Add(new Vector2(445, 418), "kimcuong2");
			map.Add(new Vector2(519, 391), "mouse1");
			map.Add(new Vector2(568, 366), "kimcuong3");
			map.Add(new Vector2(131, 425), "kimcuong3");
			map.Add(new Vector2(191, 428), "mouse2");
			map.Add(new Vector2(270, 423), "kimcuong2");
			return map;
		}

		/// <summary>
		/// Thirteen entries: kimcuong2 and kimcuong3 four times each, vangnho twice, and one each
		/// of kimcuong1, mouse2 and tuimayman.
		/// </summary>
		public Dictionary<Vector2, string> map31()
		{
			Dictionary<Vector2, string> map = new Dictionary<Vector2, string>();
			map.Add(new Vector2(186, 219), "kimcuong2");
			map.Add(new Vector2(329, 180), "vangnho");
			map.Add(new Vector2(460, 284), "kimcuong3");
			map.Add(new Vector2(555, 241), "kimcuong1");
			map.Add(new Vector2(556, 328), "kimcuong2");
			map.Add(new Vector2(173, 387), "mouse2");
			map.Add(new Vector2(246, 417), "kimcuong2");
			map.Add(new Vector2(257, 368), "vangnho");
			map.Add(new Vector2(386, 391), "kimcuong3");
			map.Add(new Vector2(479, 404), "tuimayman");
			map.Add(new Vector2(634, 363), "kimcuong2");
			map.Add(new Vector2(120, 420), "kimcuong3");
			map.Add(new Vector2(599, 439), "kimcuong3");
			return map;
		}

		/// <summary>
		/// Thirteen entries: kimcuong3 six times, kimcuong2 twice, and one each of vangnho,
		/// vangvua, mouse2, vanglon and kimcuong1.
		/// </summary>
		public Dictionary<Vector2, string> map32()
		{
			Dictionary<Vector2, string> map = new Dictionary<Vector2, string>();
			map.Add(new Vector2(388, 191), "vangnho");
			map.Add(new Vector2(596, 285), "vangvua");
			map.Add(new Vector2(138, 309), "kimcuong2");
			map.Add(new Vector2(295, 354), "kimcuong3");
			map.Add(new Vector2(481, 300), "kimcuong3");
			map.Add(new Vector2(60, 393), "mouse2");
			map.Add(new Vector2(149, 369), "vanglon");
			map.Add(new Vector2(456, 373), "kimcuong2");
			map.Add(new Vector2(513, 381), "kimcuong3");
			map.Add(new Vector2(604, 363), "kimcuong1");
			map.Add(new Vector2(618, 407), "kimcuong3");
			map.Add(new Vector2(180, 429), "kimcuong3");
			map.Add(new Vector2(296, 431), "kimcuong3");
			return map;
		}

		/// <summary>
		/// Fifteen entries: kimcuong3 five times, mouse2 four, vanglon twice, and one each of
		/// clock, danho, kimcuong2 and kimcuong1.
		/// </summary>
		public Dictionary<Vector2, string> map33()
		{
			Dictionary<Vector2, string> map = new Dictionary<Vector2, string>();
			map.Add(new Vector2(115, 198), "clock");
			map.Add(new Vector2(211, 209), "vanglon");
			map.Add(new Vector2(355, 217), "kimcuong3");
			map.Add(new Vector2(550, 213), "vanglon");
			map.Add(new Vector2(632, 222), "danho");
			map.Add(new Vector2(122, 263), "kimcuong3");
			map.Add(new Vector2(511, 294), "mouse2");
			map.Add(new Vector2(287, 345), "kimcuong2");
			map.Add(new Vector2(408, 331), "mouse2");
			map.Add(new Vector2(532, 347), "kimcuong1");
			map.Add(new Vector2(121, 383), "kimcuong3");
			map.Add(new Vector2(248, 365), "kimcuong3");
			map.Add(new Vector2(479, 401), "mouse2");
			map.Add(new Vector2(156, 425), "mouse2");
			map.Add(new Vector2(225, 431), "kimcuong3");
			return map;
		}

		/// <summary>
		/// Thirteen entries, nine of them kimcuong3, the largest count of one string in any method
		/// here; the rest are vangvua twice, and vanglon and kimcuong1 once.
		/// </summary>
		public Dictionary<Vector2, string> map34()
		{
			Dictionary<Vector2, string> map = new Dictionary<Vector2, string>();
			map.Add(new Vector2(377, 187), "vanglon");
			map.Add(new Vector2(486, 297), "kimcuong3");
			map.Add(new Vector2(546, 267), "kimcuong3");
			map.Add(new Vector2(97, 335), "vangvua");
			map.Add(new Vector2(510, 346), "kimcuong1");
			map.Add(new Vector2(170, 365), "kimcuong3");
			map.Add(new Vector2(261, 376), "kimcuong3");
			map.Add(new Vector2(633, 379), "kimcuong3");
			map.Add(new Vector2(101, 429), "vangvua");
			map.Add(new Vector2(188, 436), "kimcuong3");
			map.Add(new Vector2(264, 437), "kimcuong3");
			map.Add(new Vector2(303, 436), "kimcuong3");
			map.Add(new Vector2(415, 437), "kimcuong3");
			return map;
		}

		/// <summary>
		/// Fourteen entries: kimcuong3 seven times, kimcuong2 three, and one each of vangnho,
		/// dalon, vanglon and vangvua; there is no mouse1, mouse2, clock or tnt entry.
		/// </summary>
		public Dictionary<Vector2, string> map35()
		{
			Dictionary<Vector2, string> map = new Dictionary<Vector2, string>();
			map.Add(new Vector2(340, 170), "vangnho");
			map.Add(new Vector2(285, 247), "kimcuong2");
			map.Add(new Vector2(332, 299), "kimcuong3");
			map.Add(new Vector2(405, 292), "kimcuong3");
			map.Add(new Vector2(94, 323), "kimcuong3");
			map.Add(new Vector2(269, 309), "kimcuong3");
			map.Add(new Vector2(285, 357), "kimcuong3");
			map.Add(new Vector2(466, 316), "kimcuong2");
			map.Add(new Vector2(178, 370), "kimcuong3");
			map.Add(new Vector2(251, 390), "kimcuong3");
			map.Add(new Vector2(380, 365), "dalon");
			map.Add(new Vector2(590, 411), "vanglon");
			map.Add(new Vector2(150, 430), "kimcuong2");
			map.Add(new Vector2(406, 439), "vangvua");
			return map;
		}

		/// <summary>
		/// Fourteen entries: kimcuong3 six times, vanglon three, kimcuong2 and mouse2 twice each,
		/// and mouse1 once.
		/// </summary>
		public Dictionary<Vector2, string> map36()
		{
			Dictionary<Vector2, string> map = new Dictionary<Vector2, string>();
			map.Add(new Vector2(331, 234), "mouse1");
			map.Add(new Vector2(79, 283), "kimcuong3");
			map.Add(new Vector2(409, 248), "vanglon");
			map.Add(new Vector2(264, 328), "vanglon");
			map.Add(new Vector2(330, 351), "kimcuong3");
			map.Add(new Vector2(453, 345), "kimcuong2");
			map.Add(new Vector2(604, 323), "vanglon");
			map.Add(new Vector2(67, 381), "kimcuong3");
			map.Add(new Vector2(112, 371), "mouse2");
			map.Add(new Vector2(218, 373), "kimcuong2");
			map.Add(new Vector2(423, 377), "kimcuong3");
			map.Add(new Vector2(494, 362), "kimcuong3");
			map.Add(new Vector2(560, 388), "kimcuong3");
			map.Add(new Vector2(483, 434), "mouse2");
			return map;
		}

		/// <summary>
		/// Fifteen entries: kimcuong3 five times, kimcuong2 and kimcuong1 three times each, and one
		/// each of mouse1, clock, danho and vangnho.
		/// </summary>
		public Dictionary<Vector2, string> map37()
		{
			Dictionary<Vector2, string> map = new Dictionary<Vector2, string>();
			map.Add(new Vector2(293, 205), "mouse1");
			map.Add(new Vector2(425, 215), "kimcuong2");
			map.Add(new Vector2(595, 203), "clock");
			map.Add(new Vector2(144, 290), "kimcuong2");
			map.Add(new Vector2(144, 355), "kimcuong3");
			map.Add(new Vector2(219, 344), "kimcuong2");
			map.Add(new Vector2(259, 302), "kimcuong1");
			map.Add(new Vector2(370, 346), "danho");
			map.Add(new Vector2(566, 325), "vangnho");
			map.Add(new Vector2(278, 389), "kimcuong3");
			map.Add(new Vector2(363, 408), "kimcuong3");
			map.Add(new Vector2(460, 395), "kimcuong1");
			map.Add(new Vector2(511, 380), "kimcuong3");
			map.Add(new Vector2(123, 421), "kimcuong3");
			map.Add(new Vector2(203, 439), "kimcuong1");
			return map;
		}

		/// <summary>
		/// Fourteen entries: kimcuong3 six times, kimcuong2 four, vanglon twice, and vangvua and
		/// mouse1 once each.
		/// </summary>
		public Dictionary<Vector2, string> map38()
		{
			Dictionary<Vector2, string> map = new Dictionary<Vector2, string>();
			map.Add(new Vector2(64, 226), "vanglon");
			map.Add(new Vector2(262, 294), "vangvua");
			map.Add(new Vector2(608, 271), "mouse1");
			map.Add(new Vector2(290, 341), "kimcuong3");
			map.Add(new Vector2(339, 330), "kimcuong3");
			map.Add(new Vector2(493, 312), "vanglon");
			map.Add(new Vector2(619, 318), "kimcuong3");
			map.Add(new Vector2(88, 381), "kimcuong2");
			map.Add(new Vector2(271, 393), "kimcuong3");
			map.Add(new Vector2(355, 388), "kimcuong3");
			map.Add(new Vector2(403, 373), "kimcuong3");
			map.Add(new Vector2(540, 366), "kimcuong2");
			map.Add(new Vector2(634, 396), "kimcuong2");
			map.Add(new Vector2(358, 428), "kimcuong2");
			return map;
		}

		/// <summary>
		/// Fourteen entries: kimcuong3 six times, kimcuong2 three, and one each of dalon, vanglon,
		/// mouse2, xuonglon and vangsieulon.
		/// </summary>
		public Dictionary<Vector2, string> map39()
		{
			Dictionary<Vector2, string> map = new Dictionary<Vector2, string>();
			map.Add(new Vector2(233, 201), "dalon");
			map.Add(new Vector2(458, 187), "vanglon");
			map.Add(new Vector2(81, 296), "kimcuong3");
			map.Add(new Vector2(232, 280), "kimcuong3");
			map.Add(new Vector2(522, 284), "kimcuong3");
			map.Add(new Vector2(235, 342), "kimcuong2");
			map.Add(new Vector2(495, 348), "kimcuong3");
			map.Add(new Vector2(550, 338), "kimcuong3");
			map.Add(new Vector2(591, 312), "kimcuong2");
			map.Add(new Vector2(612, 353), "mouse2");
			map.Add(new Vector2(96, 388), "kimcuong2");
			map.Add(new Vector2(307, 390), "xuonglon");
			map.Add(new Vector2(445, 429), "kimcuong3");
			map.Add(new Vector2(549, 433), "vangsieulon");
			return map;
		}

		/// <summary>
		/// Fourteen entries in the last method: kimcuong3 five times, kimcuong2 three, mouse2
		/// twice, and one each of vangnho, clock, vanglon and kimcuong1.
		/// </summary>
		public Dictionary<Vector2, string> map40()
		{
			Dictionary<Vector2, string> map = new Dictionary<Vector2, string>();
			map.Add(new Vector2(465, 183), "vangnho");
			map.Add(new Vector2(56, 254), "kimcuong2");
			map.Add(new Vector2(280, 247), "kimcuong3");
			map.Add(new Vector2(490, 297), "kimcuong2");
			map.Add(new Vector2(516, 262), "kimcuong3");
			map.Add(new Vector2(343, 300), "clock");
			map.Add(new Vector2(446, 357), "mouse2");
			map.Add(new Vector2(630, 313), "vanglon");
			map.Add(new Vector2(59, 387), "kimcuong2");
			map.Add(new Vector2(116, 380), "kimcuong3");
			map.Add(new Vector2(157, 399), "kimcuong3");
			map.Add(new Vector2(296, 412), "kimcuong1");
			map.Add(new Vector2(445, 422), "mouse2");
			map.Add(new Vector2(589, 432), "kimcuong3");
			return map;
		}
	}
}
