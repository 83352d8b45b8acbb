/*
 * Holds the emoticon alias table and builds a flat lookup list from it. OldArrEmoticon groups
 * aliases by code, with the code in slot 0 and one or more text forms after it, several of them
 * written with HTML entities such as &gt; and &lt;. Prepare flattens each group into [code, alias]
 * pairs in NewArrEmoticon and then orders the pairs by alias length, longest first. Prepare must
 * run before NewArrEmoticon is read, since until then its slots are null.
 */
namespace QLVBDHChat
{
    public class Emoticon
    {
        /// <summary>
        /// The size is set by hand: 148 must equal the total alias count in OldArrEmoticon, which
        /// is each row's length minus one, summed. More aliases push the fill index past the end,
        /// and fewer leave null slots that the sort then dereferences.
        /// </summary>
        public static string[][] NewArrEmoticon = new string[148][];

        /// <summary>
        /// Calling this again refills the array from slot 0 and sorts it again, giving the same
        /// content.
        /// </summary>
        public static void Prepare()
        {
            string[] tmpArr;
            // i is the next free slot in NewArrEmoticon and is shared across all rows.
            int i = 0;
            //Tao mang NewArrEmoticon
            for (int j = 0; j < OldArrEmoticon.Length; j++)
            {
                // k starts at 1 to skip the code. For example, { "2", ":(", ":-(", ":(" } yields
                // ["2",":("], ["2",":-("] and ["2",":("], so a repeated alias stays as a separate
                // entry.
                for (int k = 1; k < OldArrEmoticon[j].Length; k++)
                {
                    NewArrEmoticon[i] = new string[2] { OldArrEmoticon[j][0], OldArrEmoticon[j][k] };
                    i++;
                }
            }
            //Sap xep lai NewArrEmoticon		
            for (int j = 0; j < NewArrEmoticon.Length - 1; j++)
            {
                // Exchange sort by alias length, descending: for each j, any later pair with a
                // longer alias is swapped into slot j, so slot j ends up holding a longest
                // remaining alias. Ties keep no fixed order. For example, ":-SS" (4 characters)
                // ends up before ":-S" (3), so a scan in array order meets the longer alias before
                // the shorter one it starts with.
                for (int k = j; k < NewArrEmoticon.Length; k++)
                {
                    if (NewArrEmoticon[j][1].Length < NewArrEmoticon[k][1].Length)
                    {
                        tmpArr = NewArrEmoticon[k];
                        NewArrEmoticon[k] = NewArrEmoticon[j];
                        NewArrEmoticon[j] = tmpArr;
                    }
                }
            }
        }

        /// <summary>
        /// Row order and duplicate aliases have no effect after Prepare, but adding or removing an
        /// alias changes the count that the size of NewArrEmoticon must match.
        /// </summary>
        public static string[][] OldArrEmoticon = new string[][] { 
			new string[] { "1", ":)", ":-)", "(-:", "(:)",":)" },
			new string[] { "2", ":(", ":-(", ":(" },
			new string[] { "3", ";)", ";-)", ";)" },
			new string[] { "7", ":-/", ":-", ":S" },
			new string[] { "8", ":x", ":-x", "(L)" },
			new string[] { "9", ":\"&gt;", ":$"  },
			new string[] { "10", ":-P", ":P", ":P" },
			new string[] { "11", ":-*", ":*", "(K)" },
			new string[] { "12", "=((", "(U)"  },
			new string[] { "13", ":-O", ":O", ":-O" },
			new string[] { "14", "X-(", "X(", ":@" },
			new string[] { "16", "B-)", "(H)" },
			new string[] { "19", "&gt;:)", "-6" },
			new string[] { "20", ":((", ":-((", ":'(" },
			new string[] { "22", ":|", ":-|", ":|" },
			new string[] { "23", "/:)", "/:-)", "^o)" },
			new string[] { "25", "o:-)", "0:-)", "o:)", "0:)", "(A)" },
			new string[] { "26", ":-B", ":B", ":-B" },
			new string[] { "29", "8-|", "8-)", "8-)"  },
			new string[] { "31", ":-&", "+o(" },
			new string[] { "32", ":-$", ":-#" },
			new string[] { "36", "&lt;:-P", "&lt;:o)" },
			new string[] { "37", "(:|", "(:}", "(:|" },
			new string[] { "39", ":-?", "*-)" },

			new string[] { "21", ":))", ":-))" },
			new string[] { "24", "=))" },
			new string[] { "4", ":D", ";-D" },
			new string[] { "5", ";;)", ";;-)" },
			new string[] { "6", "&lt;:D&gt;" },
			new string[] { "15", ":-&gt;", ":&gt;" },
			new string[] { "17", ":-S" },
			new string[] { "18", "#:-S" },
			new string[] { "27", "=;" },
			new string[] { "28", "I-)", "|-)" },
			new string[] { "30", "L-)" },
			new string[] { "33", "[-(" },
			new string[] { "34", ":o)", ":0", "&lt;@:)" },
			new string[] { "35", "8-}" },
			new string[] { "38", "=P~" },
			new string[] { "40", "#-o" },
			new string[] { "41", "=D&gt;" },
			new string[] { "42", ":-SS" },
			new string[] { "43", "@-)" },
			new string[] { "44", ":^O" },
			new string[] { "45", ":-w" },
			new string[] { "46", ";-&lt;" },
			new string[] { "47", "&gt;:P" },
			new string[] { "48", "&lt;):)" },
			new string[] { "100", ":)]" },
			new string[] { "101", ":-c" },
			new string[] { "102", "~x(" },
			new string[] { "103", ":-h" },
			new string[] { "104", ":-t" },
			new string[] { "105", "8-&gt;" },
			new string[] { "106", ":-??" },
			new string[] { "107", "%-(" },
			new string[] { "108", ":o3" },
			new string[] { "109", "X_X" },
			new string[] { "110", ":!!" },
			new string[] { "111", "\\m/" },
			new string[] { "49", ":@)" },
			new string[] { "50", "3:-O", "3:-0" },
			new string[] { "51", ":(|)" },
			new string[] { "52", "~:&gt;" },
			new string[] { "53", "@};-" },
			new string[] { "54", "%%-" },
			new string[] { "55", "**==" },
			new string[] { "56", "(~~)" },
			new string[] { "57", "~o)" },
			new string[] { "58", "*-:)" },
			new string[] { "59", "8-X" },
			new string[] { "60", "=:)", "=:-)" },
			new string[] { "61", "&gt;-)" },
			new string[] { "62", ":-L" },
			new string[] { "63", "[-O&lt;" },
			new string[] { "64", "$-)" },
			new string[] { "65", ":-\"" },
			new string[] { "66", "b-(" },
			new string[] { "67", ":)&gt;-" },
			new string[] { "68", "[-X" },
			new string[] { "69", ":D/" },
			new string[] { "70", "&gt;:/" },
			new string[] { "71", ";))" },
			new string[] { "72", "o-&gt;" },
			new string[] { "73", "o=&gt;" },
			new string[] { "74", "o-+" },
			new string[] { "75", "0%" },
			new string[] { "76", ":-@" },
			new string[] { "77", "^:)^" },
			new string[] { "78", ":-j" },
			new string[] { "79", "(*)" },
            new string[] { "112", ":-q" },
            new string[] { "113", ":-bd" },
            new string[] { "114", "^#(^" },
            new string[] { "115", ":bz" }
		};
    }
}
