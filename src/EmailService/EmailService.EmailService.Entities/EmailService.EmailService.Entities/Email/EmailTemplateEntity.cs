/*
 * Holds one email template record, with its key, display name, subject, body and active and
 * deleted flags. Its related-object list is not mapped as a column; RelatedObjsJson converts that
 * list to and from JSON text on every get and set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json;
using GALREVAN.Framework.Constants;
using GALREVAN.Framework.Entities;
using GALREVAN.Framework.Entities.Interfaces;

namespace GALREVAN.EmailService.Entities
{
    public class EmailTemplateEntity : BaseEntity, IRelationEntity
    {
        [Key]
        public Guid Id { get; set; }
        public string Key { get; set; }
        public bool IsActive { get; set; } = true;
        [MaxLength(400)]
        public string DisplayName { get; set; }
        [StringLength(200)]
        public string Subject { get; set; }
        [StringLength(2000)]
        public string Body { get; set; }
        public bool IsDeleted { get; set; }
        [NotMapped]
        public List<RelatedObj> RelatedObjs { get; set; }
        /// <summary>
        /// The getter serializes on each read, so edits to RelatedObjs show without a separate sync
        /// step; a null list reads as null.
        /// </summary>
        public virtual string RelatedObjsJson
        {
            get
            {
                if (RelatedObjs != null)
                {
                    return JsonSerializer.Serialize(RelatedObjs, JsonSerializerOptionConstants.JavaScriptEncoderOption);
                }
                return null;
            }

            set
            {
                // Blank or whitespace-only text sets the list to null, not to an empty list.
                if (string.IsNullOrWhiteSpace(value))
                {
                    RelatedObjs = null;
                }

                else
                {
                    try
                    {
                        RelatedObjs = JsonSerializer.Deserialize<List<RelatedObj>>(value, JsonSerializerOptionConstants.DefaultOption);
                    }
                    catch (Exception e)
                    {
                        // On malformed JSON the exception is written to the console and
                        // RelatedObjs keeps its previous value.
                        Console.WriteLine(e);
                    }
                }
            }
        }

    }
}
