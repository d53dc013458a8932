/*
 * Kinds of user text templates, numbered implicitly from 0 in declaration order.
 */
namespace EHR.Import.Api.Users
{
    public enum TextTemplateKind
    {
        VisitInterview,
        VisitPhysicalInterview,
        VisitIndications,
        InterventionContent
    }
}
