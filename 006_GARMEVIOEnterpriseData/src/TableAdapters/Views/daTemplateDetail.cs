/*
 * Builds the template detail dataset for one template header. It loads the header, its lines, its
 * category and its template type. It then adds one row per line that repeats the header, category
 * and type fields beside that line's model data. Models are fetched one line at a time from the
 * models service, and the finished dataset has its changes accepted before return.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GARMEVIO.Dto;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.Views;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.DataSets;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Pick.Contracts;
using GARMEVIO.Stock.Contracts;

namespace GARMEVIO.Enterprise.Data.TableAdapters.Views
{
    public class daTemplateDetail : IdaTemplateDetail
    {
        private readonly ITemplateService _service;
        private readonly ICategoriesService _categories;
        private readonly IModelsService _models;

        public daTemplateDetail(ITemplateService service, ICategoriesService categories, IModelsService models)
        {
            _service = service;
            _categories = categories;
            _models = models;
        }

        public dsTemplateDetail FillById(Guid headerId)
        {
            var template = _service.GetHeader(UserInfo.OrgId, headerId);
            var lines = _service.GetLines(UserInfo.OrgId, headerId);
            // Only the first returned category is used; an empty result throws, and so does a null
            // template, before any rows are built.
            var category = _categories.GetCategories(UserInfo.OrgId, new List<Guid> { template.CategoryId }, null, null, false)[0];
            var types = _service.GetTypes(UserInfo.OrgId);
            // First throws InvalidOperationException when no type has the header's TemplateTypeId.
            var type = types.First(t => t.Id == template.TemplateTypeId);
            var data = new dsTemplateDetail();
            ModelDto model;
            foreach (TemplateLineDto line in lines)
            {
                // Makes one GetModel call per line, so a template with ten lines makes ten model
                // requests. A template with no lines still runs the header, category and type
                // queries and returns an empty dataset. A missing manufacturer id is written as
                // its type's default value.
                model = _models.GetModel(UserInfo.OrgId, line.MasterId);
                data.TemplateDetail.AddTemplateDetailRow(
                    template.Id,
                    template.OrgId,
                    template.CategoryId,
                    category.Number,
                    category.Description,
                    template.TemplateTypeId,
                    type.Description,
                    type.ShortDescription,
                    line.Id,
                    line.Quantity,
                    line.IsGeneric,
                    line.MasterId,
                    model.Number,
                    model.ItemType.ToString(),
                    model.DescriptionId,
                    model.Description,
                    model.ManufacturerId.GetValueOrDefault(),
                    model.ManufacturerDescription,
                    model.Model,
                    line.CreatedById,
                    line.CreatedBy,
                    line.CreatedOn,
                    line.ModifiedById,
                    line.ModifiedBy,
                    line.ModifiedOn,
                    template.Notes,
                    template.DescriptionId,
                    template.Number);
            }
            // AcceptChanges marks the added rows Unchanged, so the returned dataset carries no
            // pending inserts.
            data.AcceptChanges();
            return data;
        }
    }
}
