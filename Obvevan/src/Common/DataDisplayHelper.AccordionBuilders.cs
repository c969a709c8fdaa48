/*
 * Builds accordion view-model objects (section headers, sections and key/value detail rows), each
 * starting from the down-arrow icon read from DataModels.Instance.ProviderProperties.
 */
using Obvevan.Enums;
using Obvevan.Model.InterpretDataSourceModel;
using System;
using System.Collections.Generic;
using Obvevan.Model;

namespace Obvevan.Common
{
    public partial class DataDisplayHelper
    {
        /// <summary>
        /// The enum name is kept as a one-item Type list, while the child index is stored as its
        /// integer value.
        /// </summary>
        AccordianHeader SetAccorianHeaderObject(string title, AccordianType type, ChildAccordion index, int count)
        {
            AccordianHeader _accordianHeader = new AccordianHeader
            {
                Title = title,
                Count = count,
                Type = new List<string>
                {
                   type.ToString()
                },
                Index = Convert.ToInt32(index),
                Icon = DataModels.Instance.ProviderProperties.DownArrowImage
            };

            return _accordianHeader;
        }

        private Accordian SetAccordianObject(dynamic title, AccordianType type)
        {
            Accordian _accordian = new Accordian();
            _accordian.Title = title != null ? title.ToString() : "";
            _accordian.ItemType = type.ToString();
            // A new GUID on each call keeps two sections with the same title distinct.
            _accordian.Id = Guid.NewGuid().ToString();
            _accordian.HasRecords = true;
            _accordian.IsVisible = true;
            _accordian.Icon = DataModels.Instance.ProviderProperties.DownArrowImage;

            return _accordian;
        }

        private AccordianDetail SetAccordianDetail(string key, dynamic value)
        {
            // Upper-casing means "name" and "Name" give the same label; a null key throws here.
            return new AccordianDetail(typeof(AccordianDetail), key.ToUpper(), value, "", "", false);
        }
    }
}
