/*
 * Rewrites a ten-digit phone number to a new area code when three things hold: its area code
 * equals the configured old one, the current local time has reached the switch moment, and its
 * exchange is in the configured list. The constructor fills one AreaCodeSplitInfo. CheckForSplit
 * then reads it on every call, after ParsePhoneNum has split the string into three integers.
 */
using System;

namespace DotNetServices {
    // 常量与值
    public class AreaCodeSplitInfo {
        public int iOldAreaCode;
        public int iNewAreaCode;
        public DateTime dtStartSwitch;
        /// <summary>
        /// Exchanges are matched against the middle three digits by a linear scan, so their order
        /// does not affect results.
        /// </summary>
        public int[] listExchanges;
    }

    public class AreaCodeService {
        private AreaCodeSplitInfo acSplitInfo;

        public AreaCodeService() {
            // CheckForSplit dereferences acSplitInfo without a null check, so it must be filled
            // here before any call.
            InitializeData();
        }

        private void InitializeData() {
            acSplitInfo = new AreaCodeSplitInfo();
            acSplitInfo.iOldAreaCode = 520;
            acSplitInfo.iNewAreaCode = 928;
            // DateTime.Parse uses the current culture, and a string without a time yields midnight
            // of that day.
            acSplitInfo.dtStartSwitch = DateTime.Parse("June 23, 2001");
            acSplitInfo.listExchanges = new int[]{
            200, 201, 203, 204, 210, 213, 214, 217, 220, 221, 222, 223, 226, 227, 231, 233, 
            234, 236, 244, 246, 253, 254, 255, 257, 261, 262, 265, 266, 268, 269, 273, 274, 
            277, 279, 282, 283, 284, 286, 288, 289, 300, 301, 305, 306, 308, 309, 314, 317, 
            328, 329, 330, 332, 333, 334, 335, 336, 337, 338, 339, 340, 341, 342, 343, 344, 
            345, 346, 347, 348, 350, 351, 353, 354, 355, 359, 367, 368, 369, 372, 373, 376, 
            379, 380, 386, 392, 395, 396, 402, 412, 416, 422, 425, 427, 428, 433, 436, 437, 
            438, 441, 442, 443, 445, 447, 448, 453, 454, 460, 462, 467, 468, 472, 473, 474, 
            475, 476, 477, 478, 479, 482, 484, 485, 492, 493, 496, 499, 501, 503, 504, 505, 
            517, 521, 522, 523, 524, 525, 526, 527, 528, 530, 532, 535, 536, 537, 539, 541, 
            543, 552, 554, 555, 556, 563, 564, 565, 567, 569, 580, 581, 583, 585, 587, 588, 
            589, 592, 593, 595, 596, 597, 598, 599, 600, 601, 605, 606, 607, 608, 612, 613, 
            614, 627, 632, 633, 634, 635, 636, 637, 638, 639, 640, 641, 643, 645, 646, 649, 
            651, 652, 653, 654, 655, 656, 657, 658, 659, 660, 662, 667, 668, 669, 671, 672, 
            673, 674, 677, 679, 680, 681, 683, 684, 685, 686, 687, 688, 691, 692, 693, 697,
            698, 699, 701, 704, 706, 707, 708, 710, 713, 714, 715, 716, 717, 718, 719, 724, 
            725, 726, 727, 728, 729, 734, 735, 736, 737, 738, 739, 752, 753, 754, 755, 756, 
            757, 758, 759, 763, 764, 765, 766, 767, 768, 769, 771, 772, 773, 774, 775, 776, 
            777, 778, 779, 781, 782, 783, 785, 787, 788, 789, 810, 812, 813, 817, 819, 821, 
            828, 830, 832, 833, 851, 853, 854, 855, 856, 857, 858, 859, 864, 865, 871, 875, 
            890, 899, 910, 913, 916, 919, 920, 923, 925, 927, 936, 941, 951, 961, 962, 963, 
            970, 978
            };
        }

        /// <summary>
        /// Expects at least ten digits with no separators: characters 0-2 are the area code, 3-5
        /// the exchange and 6-9 the last part, and anything after index 9 is ignored. A shorter
        /// string throws ArgumentOutOfRangeException, and non-digits throw FormatException. For
        /// example, "5202001234" gives 520, 200 and 1234.
        /// </summary>
        private void ParsePhoneNum(string strPhoneNumber, out int iAreaCode, out int iExchange, out int iLastPart) {
            iAreaCode = int.Parse(strPhoneNumber.Substring(0, 3));
            iExchange = int.Parse(strPhoneNumber.Substring(3, 3));
            iLastPart = int.Parse(strPhoneNumber.Substring(6, 4));
        }

        // Tries to find if the phone number is a phone number that was affected by the
        // area code split, and if it is, return a String containing the new area code
        // Returns null if the number does not need to be modified
        public string CheckForSplit(string strPhoneNumber) {
            int iIncomingAreaCode = 0;
            int iIncomingExchange = 0;
            int iIncomingLastPart = 0;

            // parse the phone number into its components
            ParsePhoneNum(strPhoneNumber, out iIncomingAreaCode, out iIncomingExchange, out iIncomingLastPart);

            // 检查电话区号，查看日期，看此次拨打是在分割之后
            // 还是之前
            if ((iIncomingAreaCode == acSplitInfo.iOldAreaCode)
                && (DateTime.Now >= acSplitInfo.dtStartSwitch)) {
                // 如果日期在分割之后,做进一步检查
                // 看其在旧区号的分割交换机之中
                for (int i = 0; i < acSplitInfo.listExchanges.Length; i++) {
                    // 迭代查看其是否在旧区号数组中
                    // 相匹配
                    if (iIncomingExchange == acSplitInfo.listExchanges[i]) {
                        // 发现其在分割数组中,则更新电话区号
                        // 并返回它
                        return acSplitInfo.iNewAreaCode.ToString()
                              + iIncomingExchange.ToString()
                              + iIncomingLastPart.ToString("D4");
                    }
                }
            }
            // 如果到达此处，则表明该次拨打无需根据新区号进行改变
            // 于是返回null值
            return null;
        }
    }
}
