/*
 * Tests DBProperty, DBPropertyValue and DBProductImage against the test database. The tests create
 * rows through both the positional and the object overloads, read them by module, category,
 * product or property, reorder them, save edited objects and delete by key, module or product. The
 * parameterless Update calls save changes made to objects loaded through the same instance.
 * Category properties are resolved along the parent chain built with AddCategory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using eStore.Business;
using Xunit;

namespace eStore.Tests
{
    public class PropertyTests : TestDatabase
    {
        private static IEnumerable<string> Names(IEnumerable<ud_eStoreProperty> properties)
        {
            return properties.Select(p => p.Property);
        }

        [Fact]
        public void PropertiesAreAddedReadMovedSavedAndRemoved()
        {
            DBProperty properties = new DBProperty();
            // This creates module 1, category 5, order number 1, PropertyDef Trắng. The module 2
            // row created next must not appear in GetAll(1).
            Assert.True(properties.Create(1, 5, "Màu sắc", "", 1, "text", "Trắng", true, "left", "colour"));
            Assert.True(properties.Create(new ud_eStoreProperty { Guid = Guid.NewGuid(), ModuleID = 1, CategoryID = 5, Property = "Kích cỡ", OrderNumber = 2, IsSearchable = true }));
            Assert.True(properties.Create(2, 6, "Tác giả", "", 0, "text", "", true, "left", ""));

            // GetAll lists by OrderNumber: Màu sắc (1) before Kích cỡ (2).
            Assert.Equal(new[] { "Màu sắc", "Kích cỡ" }, Names(properties.GetAll(1)));
            ud_eStoreProperty colour = properties.GetAll(1).First();
            Assert.Equal("Trắng", new DBProperty().GetOne(colour.Guid).PropertyDef);

            // Two increases take Màu sắc's order number past Kích cỡ's 2, so the listed order
            // flips.
            Assert.True(properties.IncreaseOrderNumber(colour.Guid));
            Assert.True(properties.IncreaseOrderNumber(colour.Guid));
            Assert.Equal(new[] { "Kích cỡ", "Màu sắc" }, Names(new DBProperty().GetAll(1)));

            // colour was loaded through properties, so the parameterless Update on that same
            // instance saves the new Unit.
            colour.Unit = "mã";
            Assert.True(properties.Update());
            Assert.Equal("mã", new DBProperty().GetOne(colour.Guid).Unit);

            Assert.True(properties.Delete(colour.Guid));
            Assert.Null(new DBProperty().GetOne(colour.Guid));
            // DeleteByModule clears module 1 only, and the module 2 property stays.
            new DBProperty().DeleteByModule(1);
            Assert.Empty(new DBProperty().GetAll(1));
            Assert.Single(new DBProperty().GetAll(2));
        }

        [Fact]
        public void OrderNumberNeverGoesBelowZero()
        {
            DBProperty properties = new DBProperty();
            properties.Create(1, 5, "Màu sắc", "", 1, "text", "", true, "left", "");
            Guid guid = properties.GetAll(1).Single().Guid;

            // Starting at 1, two decreases end at 0. The second decrease is held at zero yet still
            // reports true.
            Assert.True(properties.DecreaseOrderNumber(guid));
            Assert.True(properties.DecreaseOrderNumber(guid));
            Assert.Equal(0, new DBProperty().GetOne(guid).OrderNumber);

            Guid unknown = Guid.NewGuid();
            // Every operation on an unknown Guid reports false.
            Assert.False(properties.IncreaseOrderNumber(unknown));
            Assert.False(properties.DecreaseOrderNumber(unknown));
            Assert.False(properties.Delete(unknown));
        }

        [Fact]
        public void CategoryPropertiesAddTheGlobalOnesOfItsAncestorsInOrder()
        {
            int root = AddCategory(1, "Thời trang", 0);
            int child = AddCategory(1, "Áo", root);
            int grandChild = AddCategory(1, "Áo sơ mi", child);
            DBProperty properties = new DBProperty();
            // root has a global Thương hiệu (order 3) and a local Mùa (0). child has a global,
            // searchable Chất liệu (1). grandChild has its own searchable Cổ áo (2) and Tay áo
            // (4).
            properties.Create(new ud_eStoreProperty { Guid = Guid.NewGuid(), CategoryID = root, Property = "Thương hiệu", OrderNumber = 3, IsGlobalProperty = true });
            properties.Create(new ud_eStoreProperty { Guid = Guid.NewGuid(), CategoryID = root, Property = "Mùa", OrderNumber = 0 });
            properties.Create(new ud_eStoreProperty { Guid = Guid.NewGuid(), CategoryID = child, Property = "Chất liệu", OrderNumber = 1, IsGlobalProperty = true, IsSearchable = true });
            properties.Create(new ud_eStoreProperty { Guid = Guid.NewGuid(), CategoryID = grandChild, Property = "Cổ áo", OrderNumber = 2, IsSearchable = true });
            properties.Create(new ud_eStoreProperty { Guid = Guid.NewGuid(), CategoryID = grandChild, Property = "Tay áo", OrderNumber = 4 });

            // Ancestors come nearest first; an unknown category has parent 0.
            Assert.Equal(new[] { child, root }, properties.GetAllParentCategory(grandChild));
            Assert.Equal(root, properties.GetParentCategory(child));
            Assert.Equal(0, properties.GetParentCategory(999));
            // grandChild gets its own two properties plus the global ones of child and root,
            // sorted by OrderNumber 1, 2, 3, 4. Root's non-global Mùa is not inherited.
            Assert.Equal(new[] { "Chất liệu", "Cổ áo", "Thương hiệu", "Tay áo" }, Names(properties.GetAllByCategoryID(grandChild)));
            // At root its own non-global Mùa is included.
            Assert.Equal(new[] { "Mùa", "Thương hiệu" }, Names(properties.GetAllByCategoryID(root)));
            // The filter list keeps only grandChild's own searchable property. The searchable Chất
            // liệu inherited from child is not included.
            Assert.Equal(new[] { "Cổ áo" }, Names(properties.GetAllFilterByCategoryID(grandChild)));
        }

        [Fact]
        public void PropertyValuesAreAddedListedChangedCountedAndRemoved()
        {
            Guid product = Guid.NewGuid();
            Guid otherProduct = Guid.NewGuid();
            Guid colour = Guid.NewGuid();
            DBPropertyValue values = new DBPropertyValue();
            Assert.True(values.Create(1, product, colour, "Trắng"));
            Assert.True(values.Create(new ud_eStorePropertyValue { Guid = Guid.NewGuid(), ModuleID = 1, ProductGuid = otherProduct, PropertyGuid = colour, PropertyValue = "Đen" }));
            Assert.True(values.Create(2, otherProduct, Guid.NewGuid(), ""));

            // GetAll filters by module but GetAllByProductGuid does not: otherProduct has one row
            // in module 1 and one in module 2.
            Assert.Equal(2, values.GetAll(1).Count);
            Assert.Equal(2, values.GetAllByProductGuid(otherProduct).Count);
            Assert.Equal(new[] { "Trắng", "Đen" }.OrderBy(v => v), values.GetAllByPropertyGuid(colour).Select(v => v.PropertyValue).OrderBy(v => v));
            ud_eStorePropertyValue white = values.GetAllByProductGuid(product).Single();
            Assert.Equal("Trắng", new DBPropertyValue().GetOne(white.Guid).PropertyValue);

            Assert.True(values.Update(white.Guid, colour, "Xanh"));
            Assert.False(values.Update(Guid.NewGuid(), colour, "Xanh"));
            List<ud_eStorePropertyValue> byColour = values.GetAllByPropertyGuid(colour);
            // Each colour row ends with Count 2, the number of rows in byColour, although only one
            // of them holds Xanh.
            Assert.True(values.UpdateCountByValue(byColour, "Xanh"));
            Assert.All(new DBPropertyValue().GetAllByPropertyGuid(colour), v => Assert.Equal(2, v.Count));
            white.PropertyValue = "Xanh lá";
            // white was loaded through values, so the parameterless Update saves its new text.
            Assert.True(values.Update());
            Assert.Equal("Xanh lá", new DBPropertyValue().GetOne(white.Guid).PropertyValue);

            Assert.True(values.Delete(white.Guid));
            Assert.Null(new DBPropertyValue().GetOne(white.Guid));
            // A second delete of the same Guid reports false.
            Assert.False(values.Delete(white.Guid));
            // DeleteByProductGuid removes otherProduct's rows from both modules, which empties
            // modules 1 and 2.
            Assert.True(new DBPropertyValue().DeleteByProductGuid(otherProduct));
            Assert.Empty(new DBPropertyValue().GetAll(1));
            Assert.Empty(new DBPropertyValue().GetAll(2));

            values.Create(3, product, colour, "Vàng");
            new DBPropertyValue().DeleteByModule(3);
            Assert.Empty(new DBPropertyValue().GetAll(3));
        }

        [Fact]
        public void ValueLookupsIgnoreSpacesAndCaseAndDuplicatesAlsoPunctuation()
        {
            Guid size = Guid.NewGuid();
            Guid name = Guid.NewGuid();
            DBPropertyValue values = new DBPropertyValue();
            values.Create(1, Guid.NewGuid(), size, "10 kg");
            values.Create(1, Guid.NewGuid(), size, "10 Kg");
            values.Create(1, Guid.NewGuid(), size, "");
            values.Create(1, Guid.NewGuid(), name, "Men's Shirt");
            values.Create(1, Guid.NewGuid(), name, "Women shirt");

            // Spaces and case are ignored: 10KG matches both 10 kg and 10 Kg.
            Assert.Equal(2, values.GetAllByValue(size, "10KG").Count);
            // Of the three size rows, GetAllValueByPropertyGuid returns two, while
            // GetAllByPropertyGuid returns all three.
            Assert.Equal(2, values.GetAllValueByPropertyGuid(size).Count);
            Assert.Equal(3, values.GetAllByPropertyGuid(size).Count);
            // Case and the apostrophe are ignored. Women shirt is not returned, even though
            // menshirt sits inside womenshirt, so the whole value has to match.
            Assert.Equal(new[] { "Men's Shirt" }, values.GetAllByValueDuplicate(name, "men shirt").Select(v => v.PropertyValue));
            // The hyphen is ignored as well, matching both size rows.
            Assert.Equal(2, values.GetAllByValueDuplicate(size, "10-KG").Count);
            Assert.Empty(values.GetAllByValueDuplicate(Guid.NewGuid(), "men shirt"));
        }

        [Fact]
        public void ProductImagesAreAddedListedChangedAndRemoved()
        {
            Guid product = Guid.NewGuid();
            DBProductImage images = new DBProductImage();
            Assert.True(images.Create(1, product, "Mặt trước", "/images/ao-truoc.jpg"));
            Assert.True(images.Create(1, product, "Mặt sau", "/images/ao-sau.jpg"));
            Assert.True(images.Create(2, Guid.NewGuid(), "Bìa sách", "/images/bia.jpg"));

            Assert.Equal(2, images.GetAll(1).Count);
            ud_eStoreProductImage front = images.GetAllByProductGuid(product).Single(i => i.Description == "Mặt trước");
            Guid otherProduct = Guid.NewGuid();
            // Update moves the image to another product and changes its text and URL, but ModuleID
            // stays 1.
            Assert.True(images.Update(front.Guid, otherProduct, "Mặt trước, cận cảnh", "/images/ao-can.jpg"));
            ud_eStoreProductImage changed = new DBProductImage().GetOne(front.Guid);
            Assert.Equal(otherProduct, changed.ProductGuid);
            Assert.Equal(1, changed.ModuleID);
            Assert.Equal("/images/ao-can.jpg", changed.ImageUrl);

            Assert.True(images.Delete(front.Guid));
            Assert.Null(new DBProductImage().GetOne(front.Guid));
            // DeleteByModule(1) leaves the module 2 image in place.
            new DBProductImage().DeleteByModule(1);
            Assert.Empty(new DBProductImage().GetAll(1));
            Assert.Single(new DBProductImage().GetAll(2));
        }

        [Fact]
        public void UnknownImageIsNeitherChangedNorRemoved()
        {
            DBProductImage images = new DBProductImage();
            Assert.Null(images.GetOne(Guid.NewGuid()));
            Assert.False(images.Update(Guid.NewGuid(), Guid.NewGuid(), "", ""));
            Assert.False(images.Delete(Guid.NewGuid()));
            // An unknown product gives an empty list, not null.
            Assert.Empty(images.GetAllByProductGuid(Guid.NewGuid()));
        }
    }
}
