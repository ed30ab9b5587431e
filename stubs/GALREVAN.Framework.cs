// Stand-in for the maker's unpublished GALREVAN.Framework.
using System;
using System.Collections.Generic;
using System.Text.Encodings.Web;
using System.Text.Json;
using GALREVAN.Framework.Entities;

namespace GALREVAN.Framework.Constants
{
    public static class JsonSerializerOptionConstants
    {
        public static readonly JsonSerializerOptions JavaScriptEncoderOption = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
        public static readonly JsonSerializerOptions DefaultOption = new JsonSerializerOptions();
    }
}

namespace GALREVAN.Framework.Entities
{
    public abstract class BaseEntity
    {
    }

    public class RelatedObj
    {
        public Guid Id { get; set; }
        public string Type { get; set; }
    }
}

namespace GALREVAN.Framework.Entities.Interfaces
{
    public interface IRelationEntity
    {
        List<RelatedObj> RelatedObjs { get; set; }
    }
}
