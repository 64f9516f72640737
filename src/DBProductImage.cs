/*
 * Reads and writes product image rows through one LINQ to SQL context held per instance. Lookups
 * filter by item Guid, module ID or product Guid, and the write methods queue inserts, edits or
 * deletes on that context and commit them with SubmitChanges. Create, Update and Delete catch any
 * commit exception and report it as false, while DeleteByModule lets it propagate to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using eStore.Data;

namespace eStore.Business
{
    public class DBProductImage
    {
        /// <summary>
        /// Every method shares this context, so an entity fetched by GetOne stays tracked, which is
        /// what lets Update and Delete commit changes to it.
        /// </summary>
        private readonly eStoreDC db = new eStoreDC();

        public ud_eStoreProductImage GetOne(Guid itemGuid)
        {
            var q = db.ud_eStoreProductImages.Where(p => p.Guid.Equals(itemGuid));
            // Yields null when no row matches the Guid.
            return q.FirstOrDefault();
        }


        public List<ud_eStoreProductImage> GetAll(int moduleID)
        {
            var q = db.ud_eStoreProductImages.Where(p => p.ModuleID.Equals(moduleID));
            return q.ToList();
        }


        public List<ud_eStoreProductImage> GetAllByProductGuid(Guid productGuid)
        {
            var q = db.ud_eStoreProductImages.Where(p => p.ProductGuid == productGuid);
            return q.ToList();
        }


        public bool Delete(Guid itemGuid)
        {
            bool result = false;

            var deleteItem = GetOne(itemGuid);
            // An unknown Guid returns false without reaching the database.
            if (deleteItem == null) { return result; }
            db.ud_eStoreProductImages.DeleteOnSubmit(deleteItem);

            try
            {
                db.SubmitChanges();
                result = true;
            }
            catch
            { }

            return result;

        }

        public bool Create(
            int moduleID,
            Guid productGuid,
            string description,
            string imageUrl
            )
        {
            bool result = false;

            ud_eStoreProductImage newItem = new ud_eStoreProductImage();

            // The new key is made here and not passed back, so callers learn only whether the
            // insert succeeded from the returned flag.
            newItem.Guid = Guid.NewGuid();
            newItem.ModuleID = moduleID;
            newItem.ProductGuid = productGuid;
            newItem.Description = description;
            newItem.ImageUrl = imageUrl;

            db.ud_eStoreProductImages.InsertOnSubmit(newItem);

            try
            {
                db.SubmitChanges();
                result = true;
            }
            catch
            { }

            return result;

        }


        public bool Update(
            Guid itemGuid,
            Guid productGuid,
            string description,
            string imageUrl
            )
        {
            bool result = false;

            ud_eStoreProductImage existing = GetOne(itemGuid);

            // When nothing matches, the result stays false and nothing is submitted; ModuleID is
            // never changed by an update.
            if (existing != null)
            {
                existing.ProductGuid = productGuid;
                existing.Description = description;
                existing.ImageUrl = imageUrl;

                try
                {
                    db.SubmitChanges();
                    result = true;
                }
                catch
                { }

            }

            return result;

        }


        public void DeleteByModule(int moduleID)
        {
            var q = db.ud_eStoreProductImages.Where(p => p.ModuleID.Equals(moduleID));
            // A module with no images queues nothing, and commit errors are not caught here.
            db.ud_eStoreProductImages.DeleteAllOnSubmit(q);
            db.SubmitChanges();
        }


    }


}
