/*
 * Pairs a byte code with a display text, and builds such pairs from a string array in which each
 * text's array index becomes its code.
 */
using System.Collections;

namespace QuickShop
{
    public class CDefinition
    {
        public byte   FValue;
        public string FDefinition;

        // Value, Definition
        public CDefinition (byte Value, string Definition)
        {
            this.Value      = Value;
            this.Definition = Definition;
        }

        public byte Value
        {
            get
            {
                return FValue;
            }
            set
            {
                FValue       = value;
            }
        }

        public string Definition
        {
            get
            {
                return FDefinition;
            }
            set
            {
                FDefinition  = value;
            }
        }

        /// <summary>
        /// Example: {"Cash","Card"} gives (0,"Cash") and (1,"Card"). In an unchecked context the
        /// byte cast wraps, so index 256 would get code 0 again.
        /// </summary>
        public static ArrayList GetDefinitionList (string [] Definitions)
        {
            ArrayList  LResult      = new ArrayList ();

            for (int ii = 0; ii < Definitions.Length; ii++)
            {
                LResult.Add (new CDefinition ((byte) ii, Definitions [ii]));
            }

            //.............
            return LResult;
        }
    }
}
