/*
 * Parses the first argument as a template's related-object JSON, then prints the list count and
 * stored JSON.
 */
#:project ../src/EmailService/EmailService.EmailService.Entities/EmailService.EmailService.Entities
#:property PublishAot=false
using System;
using GALREVAN.EmailService.Entities;

var entity = new EmailTemplateEntity { RelatedObjsJson = args[0] };
Console.WriteLine($"{entity.RelatedObjs?.Count} related: {entity.RelatedObjsJson}");
