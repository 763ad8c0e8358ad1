using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// An imagery order of a field (a FieldImageryOrder row): one image of a group of images
    /// taken together, its sub type (the layer option) and the tile, legend and thumbnail paths on
    /// the imagery tile server.
    /// </summary>
    public class FieldImageryOrderViewModel
    {
        public int Id { get; set; }
        public string OrderId { get; set; }
        public string GroupId { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public string SubType { get; set; }
        public string SubTypeName { get; set; }
        public string Platform { get; set; }
        public DateTime AcquiredDate { get; set; }
        public int FldId { get; set; }
        public int OrgId { get; set; }
        public int CropSeasonId { get; set; }
        public string TileUrl { get; set; }
        public string LegendUrl { get; set; }
        public string ThumbnailUrl { get; set; }

        /// <summary>
        /// The name shown in the list of imageries.
        /// </summary>
        public string NameInList
        {
            get { return string.IsNullOrEmpty(Name) ? Type : Name; }
        }

        /// <summary>
        /// The name shown among the layer options of one imagery.
        /// </summary>
        public string NameInLayerOptions
        {
            get { return string.IsNullOrEmpty(SubTypeName) ? NameInList : SubTypeName; }
        }

        /// <summary>
        /// A new one is the layer list's "none" row, which its adaptor knows by a AcquiredDate in 1970.
        /// </summary>
        public FieldImageryOrderViewModel()
        {
            AcquiredDate = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        }

        public FieldImageryOrderViewModel(FieldImageryOrder order)
        {
            ToViewModel(order);
        }

        private void ToViewModel(FieldImageryOrder order)
        {
            if (order == null)
            {
                return;
            }
            Id = order.fio_id;
            OrderId = order.fio_order_id;
            GroupId = order.fio_group_id;
            Name = order.fio_order_name;
            Type = order.fio_order_type;
            SubType = order.fio_order_subType;
            SubTypeName = order.fio_order_subTypeName;
            Platform = order.fio_order_platform;
            AcquiredDate = order.fio_order_acquired_date;
            FldId = order.fio_fld_id;
            OrgId = order.fio_org_id;
            CropSeasonId = order.fio_crop_season_id;
            TileUrl = order.fio_tileUrl;
            LegendUrl = order.fio_legendUrl;
            ThumbnailUrl = order.fio_thumbnailUrl;
        }

        /// <summary>
        /// The acquisition date is shown only when the order has one.
        /// </summary>
        public bool ShouldShowAcquiredDate()
        {
            return AcquiredDate > DateTime.MinValue;
        }

        /// <summary>
        /// Loads the order; an unknown order leaves the values as they were.
        /// </summary>
        public void GetByOrderId(string orderId)
        {
            ToViewModel(FindByOrderId(orderId));
        }

        private static FieldImageryOrder FindByOrderId(string orderId)
        {
            return Database.Instance.Query<FieldImageryOrder>("select * from FieldImageryOrder where fio_order_id = ?", orderId).FirstOrDefault();
        }

        /// <summary>
        /// The imageries of the field (one per group for grouped types), newest first.
        /// </summary>
        public List<FieldImageryOrderViewModel> GetAllByFieldId(long? fieldId, int cropYear)
        {
            if (fieldId == null)
            {
                return new List<FieldImageryOrderViewModel>();
            }
            return (new FieldImageryOrder().GetByFieldId((int)fieldId.Value, cropYear) ?? new List<FieldImageryOrder>())
                .Select(x => new FieldImageryOrderViewModel(x)).ToList();
        }

        /// <summary>
        /// The layer options of an imagery: the orders of its group.
        /// </summary>
        public List<FieldImageryOrderViewModel> GetAllImageryOptionsByImageryId(string imageryId)
        {
            var order = FindByOrderId(imageryId);
            if (order == null)
            {
                return new List<FieldImageryOrderViewModel>();
            }
            return (new FieldImageryOrder().GetAllImageriesByGroupId(order.fio_group_id) ?? new List<FieldImageryOrder>())
                .Select(x => new FieldImageryOrderViewModel(x)).ToList();
        }

        public static FieldImageryOrderViewModel GetByGroupIdAndSubType(string groupId, string subType)
        {
            var order = FieldImageryOrder.GetByGroupIdAndSubType(groupId, subType) as FieldImageryOrder;
            return order != null ? new FieldImageryOrderViewModel(order) : null;
        }
    }
}
