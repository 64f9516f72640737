/*
 * Reads and writes ud_eStoreProperty rows through one LINQ to SQL eStoreDC context per instance.
 * Read methods return entities tracked by that context, so a caller can get a property, change it
 * and then call Update on the same instance to save it. Category lookups walk ParentID links
 * upward so that global properties of ancestor categories are included. Writes report failure by
 * returning false, except DeleteByModule, which lets exceptions propagate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using mojoPortal.Business;
using mojoPortal.Business.WebHelpers;

namespace eStore.Business
{
    public class DBProperty
    {
        /// <summary>
        /// Every method shares this context, so changes to entities loaded here are saved by any
        /// later SubmitChanges on this instance, including those in Update, Create and Delete.
        /// </summary>
        private readonly eStoreDC db = new eStoreDC();

        public ud_eStoreProperty GetOne(Guid itemGuid)
        {
            var q = from p in db.ud_eStoreProperties
                    where p.Guid.Equals(itemGuid)
                    select p;
            return q.FirstOrDefault();
        }
        public List<ud_eStoreProperty> GetAll(int moduleID)
        {
            var q = from p in db.ud_eStoreProperties
                    where p.ModuleID.Equals(moduleID)
                    orderby p.OrderNumber
                    select p;
            return q.ToList();
        }

        public List<ud_eStoreProperty> GetAllByCategoryID(int categoryID)
        {
            // Returns the category's own properties plus the global ones of every ancestor. For
            // example, if category 5 has parent 3 and 3 has parent 0, the ancestor list is [3],
            // and the result holds properties with CategoryID 5 and global properties with
            // CategoryID 3.
            List<int> listParentID = GetAllParentCategory(categoryID);
            List<ud_eStoreProperty> q = (from p in db.ud_eStoreProperties
                    where p.CategoryID == categoryID || (listParentID.Contains(p.CategoryID) && p.IsGlobalProperty)
                 orderby p.OrderNumber
                 select p).ToList();
            return q;
            
        }

        public int GetParentCategory(int categoryID)
        {
            var q = (from p in db.ud_eStoreCategories
                     where p.CategoryID == categoryID
                     select p.ParentID).FirstOrDefault();
            // ParentID is nullable, so both a null parent and an unknown category give null here
            // and are returned as 0, which the walk treats as the root.
            return q != null ? q.Value : 0;
        }

        public List<int> GetAllParentCategory(int categoryID)
        {
            List<int> listCategory = new List<int>();
            // Each pass runs one query and moves up one level, and the walk stops when a parent of
            // 0 is found.
            while (true)
            {
                int ParentID = GetParentCategory(categoryID);
                
                if (ParentID == 0) break;
                else
                {
                    listCategory.Add(ParentID);
                    categoryID = ParentID;
                }

            }
            return listCategory;
        }

        public List<ud_eStoreProperty> GetAllFilterByCategoryID(int categoryID)
        {
            // Unlike GetAllByCategoryID, this checks only the given category and keeps only
            // searchable properties.
            var q = from p in db.ud_eStoreProperties
                    where p.CategoryID == categoryID && p.IsSearchable == true
                    orderby p.OrderNumber
                    select p;
            return q.ToList();
        }

        public bool IncreaseOrderNumber(Guid itemGuid)
        {
            bool ret = false;

            ud_eStoreProperty prop = this.GetOne(itemGuid);
            if (prop == null) { return ret; }
            // Only this row changes; other properties keep their numbers, so two rows can end with
            // the same OrderNumber.
            prop.OrderNumber = prop.OrderNumber + 1;

            try
            {
                db.SubmitChanges();
                ret = true;
            }
            catch
            {

            }
            return ret;
        }

        public bool DecreaseOrderNumber(Guid itemGuid)
        {
            bool ret = false;

            ud_eStoreProperty prop = this.GetOne(itemGuid);
            if (prop == null) { return ret; }
            // The number never goes below 0; at 0 nothing changes, but the submit still runs and
            // true is returned.
            if (prop.OrderNumber > 0)
            {
                prop.OrderNumber = prop.OrderNumber - 1;
            }

            try
            {
                db.SubmitChanges();
                ret = true;
            }
            catch
            {

            }

            return ret;
        }

        public bool Delete(Guid itemGuid)
        {
            bool ret = false;

            ud_eStoreProperty prop = this.GetOne(itemGuid);
            if (prop == null) { return ret; }

            db.ud_eStoreProperties.DeleteOnSubmit(prop);
            try
            {
                db.SubmitChanges();
                ret = true;
            }
            catch
            {

            }

            return ret;
        }

        public bool Create(
            int moduleID,
            int categoryID,
            string property,
            string unit,
            int orderNumber,
            string propertyType,
            string propertyDef,
            bool showPropertyName,
            string position,
            string cssClass)
        {
            bool ret = false;

            ud_eStoreProperty prop = new ud_eStoreProperty();
            // Each call assigns a new Guid, while IsGlobalProperty and IsSearchable are not set
            // here and keep the entity's defaults.
            prop.Guid = Guid.NewGuid();
            prop.ModuleID = moduleID;
            prop.CategoryID = categoryID;
            prop.Property = property;
            prop.Unit = unit;
            prop.OrderNumber = orderNumber;
            prop.PropertyType = propertyType;
            prop.PropertyDef = propertyDef;
            prop.ShowPropertyName = showPropertyName;
            prop.Position = position;
            prop.CssClass = cssClass;

            db.ud_eStoreProperties.InsertOnSubmit(prop);
            try
            {
                db.SubmitChanges();
                ret = true;
            }
            catch
            {

            }

            return ret;
        }

        /// <summary>
        /// The entity is inserted as given, so the caller must fill in Guid and the other fields
        /// first.
        /// </summary>
        public bool Create(ud_eStoreProperty property)
        {
            bool ret = false;

            db.ud_eStoreProperties.InsertOnSubmit(property);
            try
            {
                db.SubmitChanges();
                ret = true;
            }
            catch
            {

            }

            return ret;
        }

        /// <summary>
        /// Submits every pending change tracked by this instance's context, not just one entity.
        /// </summary>
        public bool Update()
        {
            bool ret = false;
            try
            {
                db.SubmitChanges();
                ret = true;
            }
            catch
            {

            }

            return ret;
        }

        public void DeleteByModule(int moduleID)
        {
            var q = from p in db.ud_eStoreProperties
                    where p.ModuleID.Equals(moduleID)
                    select p;
            // Every property of the module is marked for deletion; with no catch here, a failed
            // submit throws to the caller.
            db.ud_eStoreProperties.DeleteAllOnSubmit(q);
            db.SubmitChanges();
        }
    }
}
