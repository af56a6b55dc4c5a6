/*
 * One search criterion for a field, made of whether it is applied, how it compares and up to two
 * values, plus a typed ArrayList of such criteria with lookup by field name and helpers for the
 * active subset.
 */
using System;
using System.Collections;

namespace QuickShop
{
    public class CSearchItem
    {
        public CFieldInfo   FieldInfo;
        public bool         Active;
        public CCompareType CompareType;
        public object       Value;
        public object       Value2;

        public void Set (bool Active, CCompareType CompareType, object Value, object Value2)
        {
            this.Active      = Active;
            this.CompareType = CompareType;

            // A null Value or Value2 keeps the current value, so Set cannot clear a value to null.
            if (Value  != null)
            {
                this.Value   = Value;
            }
            if (Value2 != null)
            {
                this.Value2  = Value2;
            }
        }

        public void Set (bool Active, CCompareType CompareType, object Value)
        {
            // Value2 is left unchanged.
            Set (Active, CompareType, Value, null);
        }

        public override string ToString ()
        {
            if (FieldInfo != null)
            {
                // Shows the field's own text when a field is set, so a list of items displays by
                // field.
                return FieldInfo.ToString ();
            }
            else
            {
                return base.ToString ();
            }
        }
    }

    public class CSearchItemList : ArrayList
    {
        public CSearchItemList ()
        {
        }

        new public CSearchItem this [int Index]
        {
            get
            {
                // The as cast returns null for an entry that is not a CSearchItem instead of
                // throwing.
                return base [Index] as CSearchItem;
            }
            set
            {
                base [Index] = value;
            }
        }

        // FieldName
        public CSearchItem this [string FieldName]
        {
            get
            {
                // Linear scan returning the first item whose field name matches by
                // CUtils.InvariantCompare, or null when none does.
                for (int ii = 0; ii < Count; ii++)
                {
                    if (Framework.Utils.CUtils.InvariantCompare (this [ii].FieldInfo.FieldName, FieldName))
                    {
                        return this [ii];
                    }
                }
                return null;
            }
        }

        public int GetActiveCount ()
        {
            int LResult = 0;

            for (int ii = 0; ii < Count; ii++)
            {
                if (this [ii].Active)
                {
                    LResult++;
                }
            }
            return LResult;
        }

        public CSearchItem [] GetActiveItems ()
        {
            // Counts first so the array has exactly one slot per active item; example: three items
            // with the second inactive give a two-element array holding the first and third.
            CSearchItem [] LResult = new CSearchItem [GetActiveCount ()];
            int            LCnt    = 0;

            for (int ii = 0; ii < Count; ii++)
            {
                if (this [ii].Active)
                {
                    LResult [LCnt] = this [ii];

                    LCnt++;
                }
            }
            return LResult;
        }

        public void SetAllActive (bool Active)
        {
            for (int ii = 0; ii < Count; ii++)
            {
                this [ii].Active  = Active;
            }
        }

        /// <summary>
        /// Example: with the Active field's item on and its value true,
        /// SetAllActiveExceptActive(false) switches every other item off but restores that item's
        /// flag and value as they were.
        /// </summary>
        public void SetAllActiveExceptActive (bool Active)
        {
            bool   LActive = false;
            object LValue  = null;

            //.............
            CSearchItem LSearchItem = this ["Active"];
            if (LSearchItem != null)
            {
                LActive = LSearchItem.Active;
                LValue  = LSearchItem.Value;
            }

            //.............
            SetAllActive (Active);

            //.............
            if (LSearchItem != null)
            {
                LSearchItem.Active = LActive;
                LSearchItem.Value  = LValue;
            }
        }
    }
}
