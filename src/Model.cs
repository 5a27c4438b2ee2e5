/*
 * Plain data classes for product, model, part, customer, maker and admin records, each made only
 * of public virtual auto-properties with no logic, plus a collection type that rejects duplicates.
 * Every ID property is a string, and records point at one another only through ID properties that
 * share a name with another class's key, such as CMD_ID or MMD_ID. Nothing here checks that such a
 * key exists or matches. Every class ends with the same LastApp, LastUser and LastDate trio, which
 * is only stored here and is never filled in by this code.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace EntitiesModel
{
    #region Bom_tbProductMasterDetails
    /// <summary>
    /// Product record, with PMD_ID as its own key.
    /// </summary>
    public class Bom_tbProductMasterDetails
    {
        #region Primitive Properties
    
        public virtual string PMD_ID
        {
            get;
            set;
        }
    
        public virtual string PMD_Name
        {
            get;
            set;
        }
    
        public virtual string PMD_Code
        {
            get;
            set;
        }
    
        /// <summary>
        /// Same name as the key of Acc_tbCustomerMasterDetails. The link holds only by matching
        /// string values, with no navigation property or check behind it.
        /// </summary>
        public virtual string CMD_ID
        {
            get;
            set;
        }
    
        /// <summary>
        /// LastApp, LastUser and LastDate are plain settable values, so whatever saves the record
        /// must set them itself.
        /// </summary>
        public virtual string PMD_LastApp
        {
            get;
            set;
        }
    
        public virtual string PMD_LastUser
        {
            get;
            set;
        }
    
        /// <summary>
        /// Nullable, so null means no date was recorded, as distinct from any real DateTime.
        /// </summary>
        public virtual Nullable<System.DateTime> PMD_LastDate
        {
            get;
            set;
        }

        #endregion

    }

    #endregion
    #region Bom_tbModelMasterDetails
    /// <summary>
    /// Model record, tied to a product through PMD_ID.
    /// </summary>
    public class Bom_tbModelMasterDetails
    {
        #region Primitive Properties
    
        public virtual string MDD_ID
        {
            get;
            set;
        }
    
        public virtual string MDD_Name
        {
            get;
            set;
        }
    
        public virtual string MMD_Code
        {
            get;
            set;
        }
    
        public virtual string MDD_Category
        {
            get;
            set;
        }
    
        /// <summary>
        /// Same name as Bom_tbProductMasterDetails's key. Several models may carry the same value,
        /// since nothing here makes it unique.
        /// </summary>
        public virtual string PMD_ID
        {
            get;
            set;
        }
    
        public virtual string MDD_LastApp
        {
            get;
            set;
        }
    
        public virtual string MDD_LastUser
        {
            get;
            set;
        }
    
        public virtual Nullable<System.DateTime> MDD_LastDate
        {
            get;
            set;
        }

        #endregion

    }

    #endregion
    #region Bom_tbPartMasterDetails
    /// <summary>
    /// Part record, which carries two outward keys: MDD_ID for a model and MMD_ID for a maker.
    /// </summary>
    public class Bom_tbPartMasterDetails
    {
        #region Primitive Properties
    
        public virtual string PRMD_ID
        {
            get;
            set;
        }
    
        public virtual string PRMD_Name
        {
            get;
            set;
        }
    
        public virtual string PRMD_Code
        {
            get;
            set;
        }
    
        public virtual string PRMD_Category
        {
            get;
            set;
        }
    
        /// <summary>
        /// Nullable, so an unset quantity (null) can be told apart from a stated quantity of 0.
        /// </summary>
        public virtual Nullable<int> PRMD_QTY
        {
            get;
            set;
        }
    
        /// <summary>
        /// Same name as the key of Bom_tbModelMasterDetails.
        /// </summary>
        public virtual string MDD_ID
        {
            get;
            set;
        }
    
        public virtual string PRMD_LastApp
        {
            get;
            set;
        }
    
        public virtual string PRMD_LastUser
        {
            get;
            set;
        }
    
        public virtual Nullable<System.DateTime> PRMD_LastDate
        {
            get;
            set;
        }
    
        /// <summary>
        /// Same name as the key of Acc_tbMakerMasterDetails.
        /// </summary>
        public virtual string MMD_ID
        {
            get;
            set;
        }

        #endregion

    }

    #endregion
    #region Acc_tbCustomerAccount
    /// <summary>
    /// Login record for a customer, linked to Acc_tbCustomerMasterDetails through CMD_ID.
    /// </summary>
    public class Acc_tbCustomerAccount
    {
        #region Primitive Properties
    
        public virtual string CUA_ID
        {
            get;
            set;
        }
    
        public virtual string CUA_Username
        {
            get;
            set;
        }
    
        public virtual string CUA_Password
        {
            get;
            set;
        }
    
        public virtual string CUA_Type
        {
            get;
            set;
        }
    
        /// <summary>
        /// A free string rather than a bool, so the set of allowed values is not limited by this
        /// type.
        /// </summary>
        public virtual string CUA_Active
        {
            get;
            set;
        }
    
        public virtual string CMD_ID
        {
            get;
            set;
        }
    
        public virtual string CUA_LastApp
        {
            get;
            set;
        }
    
        public virtual Nullable<System.DateTime> CUA_LastDate
        {
            get;
            set;
        }
    
        public virtual string CUA_LastUser
        {
            get;
            set;
        }

        #endregion

    }

    #endregion
    #region Acc_tbCustomerMasterDetails
    /// <summary>
    /// Customer details record. Its CMD_ID is the key that the product, customer-account and maker
    /// classes refer to by name.
    /// </summary>
    public class Acc_tbCustomerMasterDetails
    {
        #region Primitive Properties
    
        public virtual string CMD_ID
        {
            get;
            set;
        }
    
        public virtual string CMD_Name
        {
            get;
            set;
        }
    
        public virtual string CMD_SubName
        {
            get;
            set;
        }
    
        public virtual string CMD_Address1
        {
            get;
            set;
        }
    
        public virtual string CMD_Address2
        {
            get;
            set;
        }
    
        public virtual string CMD_Tel1
        {
            get;
            set;
        }
    
        /// <summary>
        /// Ext1 and Ext2 pair with Tel1 and Tel2 by name only; each is set on its own.
        /// </summary>
        public virtual string CMD_Ext1
        {
            get;
            set;
        }
    
        public virtual string CMD_Tel2
        {
            get;
            set;
        }
    
        public virtual string CMD_Ext2
        {
            get;
            set;
        }
    
        public virtual string CMD_Email
        {
            get;
            set;
        }
    
        public virtual string CMD_LastApp
        {
            get;
            set;
        }
    
        public virtual Nullable<System.DateTime> CMD_LastDate
        {
            get;
            set;
        }
    
        public virtual string CMD_LastUser
        {
            get;
            set;
        }

        #endregion

    }

    #endregion
    #region Acc_tbMakerMasterDetails
    /// <summary>
    /// Maker details record. Its MMD_ID is the key that parts and maker accounts refer to.
    /// </summary>
    public class Acc_tbMakerMasterDetails
    {
        #region Primitive Properties
    
        public virtual string MMD_ID
        {
            get;
            set;
        }
    
        public virtual string MMD_Name
        {
            get;
            set;
        }
    
        public virtual string MMD_SubName
        {
            get;
            set;
        }
    
        public virtual string MMD_Address
        {
            get;
            set;
        }
    
        public virtual string MMD_Tel
        {
            get;
            set;
        }
    
        public virtual string MMD_Email
        {
            get;
            set;
        }
    
        public virtual string MMD_LastApp
        {
            get;
            set;
        }
    
        public virtual Nullable<System.DateTime> MMD_LastDate
        {
            get;
            set;
        }
    
        public virtual string MMD_LastUser
        {
            get;
            set;
        }
    
        /// <summary>
        /// Same name as the customer key, so a maker can be tied to a customer record.
        /// </summary>
        public virtual string CMD_ID
        {
            get;
            set;
        }

        #endregion

    }

    #endregion
    #region FixupCollection
    /// <summary>
    /// ObservableCollection that keeps its items distinct on insert and, when cleared, sends one
    /// Remove notification per item instead of a single Reset.
    /// </summary>
    public class FixupCollection<T> : ObservableCollection<T>
    {
        /// <summary>
        /// Called by Clear(). With an empty collection, no change event is raised at all.
        /// </summary>
        protected override void ClearItems()
        {
            // The items are copied to a new list first, because removing from the collection while
            // enumerating it would throw InvalidOperationException. Each Remove call raises its
            // own CollectionChanged event.
            new List<T>(this).ForEach(t => this.Remove(t));
        }
        /// <summary>
        /// Add goes through this method too, so both Add and Insert are filtered here.
        /// </summary>
        protected override void InsertItem(int index, T item)
        {
            // Contains uses default equality, which for these record classes is reference
            // equality. Two different objects with the same ID are therefore both accepted, while
            // adding the same object twice leaves Count unchanged and raises no event.
            if (!Contains(item))
            {
                base.InsertItem(index, item);
            }
        }
    }
    #endregion
    #region Acc_tbMakerAccount
    /// <summary>
    /// Login record for a maker, linked to Acc_tbMakerMasterDetails through MMD_ID.
    /// </summary>
    public class Acc_tbMakerAccount
    {
        #region Primitive Properties
    
        public virtual string MAA_ID
        {
            get;
            set;
        }
    
        public virtual string MAA_Username
        {
            get;
            set;
        }
    
        public virtual string MAA_Password
        {
            get;
            set;
        }
    
        public virtual string MAA_Type
        {
            get;
            set;
        }
    
        public virtual string MAA_Active
        {
            get;
            set;
        }
    
        /// <summary>
        /// Same name as the maker key. Nothing here prevents several accounts from sharing it.
        /// </summary>
        public virtual string MMD_ID
        {
            get;
            set;
        }
    
        public virtual string MAA_LastApp
        {
            get;
            set;
        }
    
        public virtual Nullable<System.DateTime> MAA_LastDate
        {
            get;
            set;
        }
    
        public virtual string MAA_LastUser
        {
            get;
            set;
        }

        #endregion

    }

    #endregion
    #region Acc_tbAdminAccount
    /// <summary>
    /// Admin record that holds both login fields and contact details in one class, and has no
    /// outward ID link.
    /// </summary>
    public class Acc_tbAdminAccount
    {
        #region Primitive Properties
    
        public virtual string ADA_ID
        {
            get;
            set;
        }
    
        public virtual string ADA_Username
        {
            get;
            set;
        }
    
        public virtual string ADA_Password
        {
            get;
            set;
        }
    
        public virtual string ADA_Type
        {
            get;
            set;
        }
    
        public virtual string ADA_Active
        {
            get;
            set;
        }
    
        public virtual string ADA_Name
        {
            get;
            set;
        }
    
        public virtual string ADA_Address
        {
            get;
            set;
        }
    
        public virtual string ADA_Tel
        {
            get;
            set;
        }
    
        public virtual string ADA_Email
        {
            get;
            set;
        }
    
        public virtual string ADA_LastApp
        {
            get;
            set;
        }
    
        /// <summary>
        /// Null means no date was recorded.
        /// </summary>
        public virtual Nullable<System.DateTime> ADA_LastDate
        {
            get;
            set;
        }
    
        public virtual string ADA_LastUser
        {
            get;
            set;
        }

        #endregion

    }

    #endregion
}
