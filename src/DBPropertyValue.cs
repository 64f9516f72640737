/*
 * Reads, adds, changes and deletes product property value rows through one eStoreDC data context
 * that every method of an instance shares. Query methods filter rows by item, module, product,
 * property or normalized value text. Write methods queue changes on that context and commit them
 * with SubmitChanges, returning false instead of throwing if the commit fails; DeleteByModule lets
 * the exception through. Rows returned by the queries stay tracked by the shared context, so a
 * caller can edit them and then call Update() or UpdateCountByValue to save the edits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using eStore.Data;
using System.Text.RegularExpressions;

namespace eStore.Business
{
    public class DBPropertyValue
    {
        /// <summary>
        /// Shared by every method so that rows loaded by one call are the same tracked objects that
        /// a later SubmitChanges saves.
        /// </summary>
        private readonly eStoreDC db = new eStoreDC();

        public ud_eStorePropertyValue GetOne(Guid itemGuid)
        {
            IQueryable<ud_eStorePropertyValue> query = from p in db.ud_eStorePropertyValues
                                  where p.Guid == itemGuid
                                  select p;

            // Returns null when no row has this Guid; Delete and Update both check for that case.
            return query.FirstOrDefault();
        }

        public List<ud_eStorePropertyValue> GetAll(int moduleID)
        {
            IQueryable<ud_eStorePropertyValue> query = from p in db.ud_eStorePropertyValues
                                 where p.ModuleID == moduleID
                                 select p;

            return query.ToList();
        }

        public List<ud_eStorePropertyValue> GetAllByProductGuid(Guid productGuid)
        {
            // The result is ordered by PropertyGuid, so the values of one property come out
            // together.
            IQueryable<ud_eStorePropertyValue> query = from p in db.ud_eStorePropertyValues
                                                       where p.ProductGuid == productGuid
                                                       orderby p.PropertyGuid
                                                       select p;

            return query.ToList();
        }

        public List<ud_eStorePropertyValue> GetAllByPropertyGuid(Guid propertyGuid)
        {
            IQueryable<ud_eStorePropertyValue> query = from p in db.ud_eStorePropertyValues
                                                       where p.PropertyGuid == propertyGuid
                                                       orderby p.PropertyValue
                                                       select p;

            return query.ToList();
        }

        public List<ud_eStorePropertyValue> GetAllByValue(Guid propertyGuid, string value)
        {
            // Spaces are removed from both the argument and the stored values, so "Red Wine"
            // matches "RedWine". A null value throws here.
            value = value.Replace(" ", string.Empty);
            IQueryable<ud_eStorePropertyValue> query = from p in db.ud_eStorePropertyValues
                                                       where p.PropertyGuid == propertyGuid && p.PropertyValue.Replace(" ", string.Empty) == value
                                                       orderby p.PropertyGuid
                                                       select p;

            return query.ToList();
        }

        public List<ud_eStorePropertyValue> GetAllByValueDuplicate(Guid propertyGuid, string value)
        {
            // Matching is looser than in GetAllByValue. For example, "Men Shirt" becomes
            // "menshirt" and so does the stored "men-shirt", so they match.
            // RemoveSpecialCharacters cannot be turned into the database query, so the rows are
            // filtered in memory after loading.
            value = RemoveSpecialCharacters(value).ToLower();
            IQueryable<ud_eStorePropertyValue> query = from p in db.ud_eStorePropertyValues
                                                       where p.PropertyGuid == propertyGuid && p.PropertyValue != string.Empty
                                                       select p;
            // Loads every non-empty value of the property; rows with an empty value can never
            // match here.
            List<ud_eStorePropertyValue> list = query.ToList();
            // Keeps only the rows whose normalized text equals the normalized argument.
            list.RemoveAll(p => RemoveSpecialCharacters(p.PropertyValue).ToLower() != value);
            return list.ToList();
        }

        public static string RemoveSpecialCharacters(string input)
        {
            // The first alternative strips every character that is not an ASCII letter or digit.
            // The second strips an "s" that comes straight after a quote, so "Men's" becomes
            // "Men". The Regex object is built anew on each call.
            Regex r = new Regex("(?:[^a-z0-9]|(?<=['\"])s)", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant | RegexOptions.Compiled);
            return r.Replace(input, String.Empty);
        }

        public List<ud_eStorePropertyValue> GetAllValueByPropertyGuid(Guid propertyGuid)
        {
            IQueryable<ud_eStorePropertyValue> query = from p in db.ud_eStorePropertyValues
                                                       where p.PropertyGuid == propertyGuid && p.PropertyValue != string.Empty
                                                       orderby p.PropertyValue
                                                       select p;

            return query.ToList();
        }

        public bool Delete(Guid itemGuid)
        {
            bool result = false;

            ud_eStorePropertyValue item = GetOne(itemGuid);
            // A missing row gives false without touching the context.
            if (item == null) { return result; }
            db.ud_eStorePropertyValues.DeleteOnSubmit(item);

            try
            {
                db.SubmitChanges();
                result = true;
            }
            catch { }

            return result;
        }

        public bool DeleteByProductGuid(Guid productGuid)
        {
            bool result = false;

            List<ud_eStorePropertyValue> items = GetAllByProductGuid(productGuid);
            // If the product has no rows, nothing is queued and the method still returns true.
            db.ud_eStorePropertyValues.DeleteAllOnSubmit(items);

            try
            {
                db.SubmitChanges();
                result = true;
            }
            catch { }

            return result;
        }

        public bool Create(int moduleID, Guid productGuid, Guid propertyGuid, string propertyValue)
        {
            bool result = false;

            ud_eStorePropertyValue item = new ud_eStorePropertyValue();
            // Each created row gets a fresh Guid; the other overload keeps whatever Guid the
            // caller set.
            item.Guid = Guid.NewGuid();
            item.ModuleID = moduleID;
            item.ProductGuid = productGuid;
            item.PropertyGuid = propertyGuid;
            item.PropertyValue = propertyValue;

            db.ud_eStorePropertyValues.InsertOnSubmit(item);

            try
            {
                db.SubmitChanges();
                result = true;
            }
            catch { }

            return result;
        }

        public bool Create(ud_eStorePropertyValue item)
        {
            bool result = false;

            db.ud_eStorePropertyValues.InsertOnSubmit(item);

            try
            {
                db.SubmitChanges();
                result = true;
            }
            catch { }

            return result;
        }

        public bool Update(Guid itemGuid, Guid propertyGuid, string propertyValue)
        {
            bool result = false;

            // The loaded row is tracked, so assigning its fields is enough for SubmitChanges to
            // write them.
            ud_eStorePropertyValue item = GetOne(itemGuid);

            if (item != null)
            {
                item.PropertyGuid = propertyGuid;
                item.PropertyValue = propertyValue;

                try
                {
                    db.SubmitChanges();
                    result = true;
                }
                catch { }
            }

            return result;
        }

        public bool UpdateCountByValue(List<ud_eStorePropertyValue> listPropertyValue,string value)
        {
            bool result = false;

            foreach (ud_eStorePropertyValue item in listPropertyValue)
            {
                // Each row's Count becomes the size of the list. For example, passing three rows
                // sets Count to 3 on all of them before the save.
                item.Count = listPropertyValue.Count;
            }

            try
            {
                db.SubmitChanges();
                result = true;
            }
            catch { }

            return result;
        }

        /// <summary>
        /// Commits whatever tracked rows earlier calls on this instance loaded and the caller then
        /// changed.
        /// </summary>
        public bool Update()
        {
            bool result = false;

            try
            {
                db.SubmitChanges();
                result = true;
            }
            catch { }

            return result;
        }

        /// <summary>
        /// Unlike the other write methods, a failed commit here throws instead of returning false.
        /// </summary>
        public void DeleteByModule(int moduleID)
        {
            IQueryable<ud_eStorePropertyValue> query = from p in db.ud_eStorePropertyValues
                                                       where p.ModuleID.Equals(moduleID)
                                                  select p;
            // The rows of the module are loaded and queued for deletion; a module with no rows
            // leaves nothing to delete.
            db.ud_eStorePropertyValues.DeleteAllOnSubmit(query);
            db.SubmitChanges();
        }
    }
}
