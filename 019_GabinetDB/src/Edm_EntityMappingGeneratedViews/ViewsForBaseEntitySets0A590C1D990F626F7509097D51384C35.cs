namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Common;
    using System.Data.Mapping;
    
    /// <summary>Implements the ability to get a view for a given extent.</summary>
    public sealed partial class ViewsForBaseEntitySets0A590C1D990F626F7509097D51384C35 : EntityViewContainer
    {
        /// <summary>Constructs the mapping views object for a particular EntityContainerMapping</summary>
        public ViewsForBaseEntitySets0A590C1D990F626F7509097D51384C35() {
            EdmEntityContainerName = "gabonetDBEntities";
            StoreEntityContainerName = "gabonetModelStoreContainer";
            // The runtime compares these hashes with ones computed from the loaded mapping, so
            // this class must be regenerated whenever the model or mapping changes.
            HashOverMappingClosure = "2890f1d38b3aa5b2e15910d57fa59030";
            HashOverAllExtentViews = "b058fc3ece46dd62768b1681293d1612";
            // Must equal the number of extent views this container supplies.
            ViewCount = 1178;
        }
    }
}
