/*
 * Supplies the mapping layer with ready-made Entity SQL views for the nfzEntities conceptual
 * container and the drametraModelStoreContainer store container. The constructor sets the two
 * container names, two hashes and the view count. The framework then calls GetViewAt for each
 * index from 0 to ViewCount minus one and keeps each returned query under its extent name. Views
 * keyed by a store table rebuild that table's rows from conceptual entity and association sets,
 * and are used for updates. Views keyed by a conceptual set rebuild entities or relationship rows
 * from store tables, and are used for queries. Of the 75 views, 28 target store tables, 28 target
 * entity sets and 19 target association sets.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Data.Metadata.Edm;
    using System.Data.Mapping;
    using System.Data.Common;
    using System.Data.Objects;
    using System.Data.EntityClient;

    /// <summary>
    /// Implementation of view loader and view dictionary.
    /// </summary>
    public sealed class ViewsForBaseEntitySets2526479F45CD2AEC562F468EC07CD4C8 : System.Data.Mapping.EntityViewContainer
    {

        #region Constructors
        /// <summary>
        /// Constructs this view container.
        /// </summary>
        public ViewsForBaseEntitySets2526479F45CD2AEC562F468EC07CD4C8()
        {
            // Names the conceptual container that these views cover. Every GetViewAt key that
            // starts with nfzEntities. belongs to it. The framework compares this name, together
            // with the store container name, against the container mapping it has loaded to decide
            // whether this view container applies. Renaming the container in the model without
            // changing this string stops that match.
            this.EdmEntityContainerName = @"nfzEntities";
            // Names the store-side container. Every GetViewAt key that starts with
            // drametraModelStoreContainer. is a table in it, and the views read from it through
            // that same prefix. Store views construct types from the drametraModel.Store
            // namespace, while conceptual views construct types from drametraModel. A view that
            // mixes the two namespaces would construct the wrong type for its extent.
            this.StoreEntityContainerName = @"drametraModelStoreContainer";
            // Holds a hash of the whole mapping that these views were built against. The framework
            // computes the same hash over the mapping it loads and compares the two. If they
            // differ, it rejects this container. So any change to the conceptual model, the store
            // schema or the mapping between them makes these views unusable until the hash and the
            // views are produced again together.
            this.HashOverMappingClosure = @"64bb529f8fad313c0c5116e4df4e5c11";
            // Holds a hash over the text of all views returned by GetViewAt. The framework
            // recomputes it from the strings it receives and compares the result with this value.
            // Changing even whitespace inside one of the query strings, without replacing this
            // value to match, makes the check fail and the container is not accepted.
            this.HashOverAllExtentViews = @"03373c8d889efb243c65df09d1b0ff1e";
            // Tells the framework how many indices to request, here 0 through 74. Each index has
            // exactly one branch below. Raising the count without adding a branch makes the
            // framework reach the IndexOutOfRangeException at the end of GetViewAt. Lowering it
            // means the highest-numbered views are never requested at all.
            this.ViewCount = 75;
        }
        #endregion

        #region ViewGeneration
        /// <summary>
        /// Gets the view at the specified index.
        /// </summary>
        protected override System.Collections.Generic.KeyValuePair<string, string> GetViewAt(int index)
        {
            // Store view for the NFZ_JednRozlicz table. Each entity in the conceptual set becomes
            // one row, with its six properties copied unchanged. The constructor takes its
            // arguments by position, so their order must follow the declared column order of the
            // store type. For example, an entity with id 10 and kod K yields a row beginning (10,
            // …, K, …). The _from0 flag is not passed to the constructor; it only marks that the
            // row came from this single source.
            if (index == 0)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"drametraModelStoreContainer.NFZ_JednRozlicz", 
				@"
    SELECT VALUE -- Constructing NFZ_JednRozlicz
        [drametraModel.Store].NFZ_JednRozlicz(T1.[NFZ_JednRozlicz.id], T1.[NFZ_JednRozlicz.rok], T1.[NFZ_JednRozlicz.kod], T1.[NFZ_JednRozlicz.nazwa], T1.[NFZ_JednRozlicz.Status], T1.[NFZ_JednRozlicz.kalk_koszt])
    FROM (
        SELECT 
            T.id AS [NFZ_JednRozlicz.id], 
            T.rok AS [NFZ_JednRozlicz.rok], 
            T.kod AS [NFZ_JednRozlicz.kod], 
            T.nazwa AS [NFZ_JednRozlicz.nazwa], 
            T.Status AS [NFZ_JednRozlicz.Status], 
            T.kalk_koszt AS [NFZ_JednRozlicz.kalk_koszt], 
            True AS _from0
        FROM nfzEntities.NFZ_JednRozlicz AS T
    ) AS T1");

            // Query view that is the inverse of index 0. It reads every row of the NFZ_JednRozlicz
            // table and builds one drametraModel.NFZ_JednRozlicz entity from it. There is no
            // filter, so each table row yields exactly one entity. The property lists in this view
            // and in index 0 must stay aligned: a column added to one and not the other breaks the
            // round trip between querying and updating.
            if (index == 1)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"nfzEntities.NFZ_JednRozlicz", 
				@"
    SELECT VALUE -- Constructing NFZ_JednRozlicz
        drametraModel.NFZ_JednRozlicz(T1.[NFZ_JednRozlicz.id], T1.[NFZ_JednRozlicz.rok], T1.[NFZ_JednRozlicz.kod], T1.[NFZ_JednRozlicz.nazwa], T1.[NFZ_JednRozlicz.Status], T1.[NFZ_JednRozlicz.kalk_koszt])
    FROM (
        SELECT 
            T.id AS [NFZ_JednRozlicz.id], 
            T.rok AS [NFZ_JednRozlicz.rok], 
            T.kod AS [NFZ_JednRozlicz.kod], 
            T.nazwa AS [NFZ_JednRozlicz.nazwa], 
            T.Status AS [NFZ_JednRozlicz.Status], 
            T.kalk_koszt AS [NFZ_JednRozlicz.kalk_koszt], 
            True AS _from0
        FROM drametraModelStoreContainer.NFZ_JednRozlicz AS T
    ) AS T1");

            // Store view for NFZ_Komorka. It assembles the table row from two conceptual sources.
            // T1 takes the key of each Komorka end and the key of its Swiadczeniodawca end from
            // the association set. T2 takes the scalar properties from the entity set. The INNER
            // JOIN on ID means that only a Komorka with an association entry produces a row. For
            // example, Komorka 5 linked to Swiadczeniodawca 2 yields the row (5, 2, Kod_Kom, …),
            // while an unlinked Komorka yields nothing. The association is therefore treated as
            // required.
            if (index == 2)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"drametraModelStoreContainer.NFZ_Komorka", 
				@"
    SELECT VALUE -- Constructing NFZ_Komorka
        [drametraModel.Store].NFZ_Komorka(T3.[NFZ_Komorka.ID], T3.[NFZ_Komorka.Swiadczeniodawca_idx], T3.[NFZ_Komorka.Kod_Kom], T3.[NFZ_Komorka.cell_idx], T3.[NFZ_Komorka.date_FROM], T3.[NFZ_Komorka.date_to])
    FROM (
        SELECT T1.[NFZ_Komorka.ID], T1.[NFZ_Komorka.Swiadczeniodawca_idx], T2.[NFZ_Komorka.Kod_Kom], T2.[NFZ_Komorka.cell_idx], T2.[NFZ_Komorka.date_FROM], T2.[NFZ_Komorka.date_to], T2._from0, T1._from1
        FROM  (
            SELECT 
                Key(T.NFZ_Komorka).ID AS [NFZ_Komorka.ID], 
                Key(T.NFZ_Swiadczeniodawca).ID AS [NFZ_Komorka.Swiadczeniodawca_idx], 
                True AS _from1
            FROM nfzEntities.FK_NFZ_Komorka_NFZ_Swiadczeniodawca AS T) AS T1
            INNER JOIN (
            SELECT 
                T.ID AS [NFZ_Komorka.ID], 
                T.Kod_Kom AS [NFZ_Komorka.Kod_Kom], 
                T.cell_idx AS [NFZ_Komorka.cell_idx], 
                T.date_FROM AS [NFZ_Komorka.date_FROM], 
                T.date_to AS [NFZ_Komorka.date_to], 
                True AS _from0
            FROM nfzEntities.NFZ_Komorka AS T) AS T2
            ON T1.[NFZ_Komorka.ID] = T2.[NFZ_Komorka.ID]
    ) AS T3");

            // Store view for NFZ_Pakiet, a direct copy of its four properties with no associations
            // involved. The key column is the lowercase id. The association-based views (indices
            // 4, 10, 26 and 27) read this key as Key(…NFZ_Pakiet).id, so a rename on either side
            // must be matched in all of them.
            if (index == 3)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"drametraModelStoreContainer.NFZ_Pakiet", 
				@"
    SELECT VALUE -- Constructing NFZ_Pakiet
        [drametraModel.Store].NFZ_Pakiet(T1.[NFZ_Pakiet.id], T1.[NFZ_Pakiet.kod_prod], T1.[NFZ_Pakiet.nazwa], T1.[NFZ_Pakiet.rodzaj])
    FROM (
        SELECT 
            T.id AS [NFZ_Pakiet.id], 
            T.kod_prod AS [NFZ_Pakiet.kod_prod], 
            T.nazwa AS [NFZ_Pakiet.nazwa], 
            T.rodzaj AS [NFZ_Pakiet.rodzaj], 
            True AS _from0
        FROM nfzEntities.NFZ_Pakiet AS T
    ) AS T1");

            // Store view for NFZ_PakietPozycja. The Pakiet_idx column does not come from the
            // entity. It comes from the key of the NFZ_Pakiet end in association
            // FK_NFZ_UmowaPakietPozycja_NFZ_UmowaPakiet. Because the join is INNER, a position
            // without that association row is not written. This agrees with index 26, which
            // creates an association row from every table row without filtering out nulls. The
            // eight scalar columns come from T2 in declared order.
            if (index == 4)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"drametraModelStoreContainer.NFZ_PakietPozycja", 
				@"
    SELECT VALUE -- Constructing NFZ_PakietPozycja
        [drametraModel.Store].NFZ_PakietPozycja(T3.[NFZ_PakietPozycja.ID], T3.[NFZ_PakietPozycja.Pakiet_idx], T3.[NFZ_PakietPozycja.kod_jedn], T3.[NFZ_PakietPozycja.waga_baz], T3.[NFZ_PakietPozycja.wsp], T3.[NFZ_PakietPozycja.waga_efekt], T3.[NFZ_PakietPozycja.schemat_krot], T3.[NFZ_PakietPozycja.schemat_mies], T3.[NFZ_PakietPozycja.tryb_real])
    FROM (
        SELECT T1.[NFZ_PakietPozycja.ID], T1.[NFZ_PakietPozycja.Pakiet_idx], T2.[NFZ_PakietPozycja.kod_jedn], T2.[NFZ_PakietPozycja.waga_baz], T2.[NFZ_PakietPozycja.wsp], T2.[NFZ_PakietPozycja.waga_efekt], T2.[NFZ_PakietPozycja.schemat_krot], T2.[NFZ_PakietPozycja.schemat_mies], T2.[NFZ_PakietPozycja.tryb_real], T2._from0, T1._from1
        FROM  (
            SELECT 
                Key(T.NFZ_PakietPozycja).ID AS [NFZ_PakietPozycja.ID], 
                Key(T.NFZ_Pakiet).id AS [NFZ_PakietPozycja.Pakiet_idx], 
                True AS _from1
            FROM nfzEntities.FK_NFZ_UmowaPakietPozycja_NFZ_UmowaPakiet AS T) AS T1
            INNER JOIN (
            SELECT 
                T.ID AS [NFZ_PakietPozycja.ID], 
                T.kod_jedn AS [NFZ_PakietPozycja.kod_jedn], 
                T.waga_baz AS [NFZ_PakietPozycja.waga_baz], 
                T.wsp AS [NFZ_PakietPozycja.wsp], 
                T.waga_efekt AS [NFZ_PakietPozycja.waga_efekt], 
                T.schemat_krot AS [NFZ_PakietPozycja.schemat_krot], 
                T.schemat_mies AS [NFZ_PakietPozycja.schemat_mies], 
                T.tryb_real AS [NFZ_PakietPozycja.tryb_real], 
                True AS _from0
            FROM nfzEntities.NFZ_PakietPozycja AS T) AS T2
            ON T1.[NFZ_PakietPozycja.ID] = T2.[NFZ_PakietPozycja.ID]
    ) AS T3");

            // Store view for NFZ_Swiadczeniodawca, which copies six properties unchanged.
            // institute_idx and payer_idx are passed through as plain scalar values. No
            // association in this container resolves them, so nothing here checks that they refer
            // to existing rows. Other tables point at this one through their own foreign-key
            // columns.
            if (index == 5)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"drametraModelStoreContainer.NFZ_Swiadczeniodawca", 
				@"
    SELECT VALUE -- Constructing NFZ_Swiadczeniodawca
        [drametraModel.Store].NFZ_Swiadczeniodawca(T1.[NFZ_Swiadczeniodawca.ID], T1.[NFZ_Swiadczeniodawca.institute_idx], T1.[NFZ_Swiadczeniodawca.active], T1.[NFZ_Swiadczeniodawca.kod_swiad], T1.[NFZ_Swiadczeniodawca.payer_idx], T1.[NFZ_Swiadczeniodawca.komunikacja])
    FROM (
        SELECT 
            T.ID AS [NFZ_Swiadczeniodawca.ID], 
            T.institute_idx AS [NFZ_Swiadczeniodawca.institute_idx], 
            T.active AS [NFZ_Swiadczeniodawca.active], 
            T.kod_swiad AS [NFZ_Swiadczeniodawca.kod_swiad], 
            T.payer_idx AS [NFZ_Swiadczeniodawca.payer_idx], 
            T.komunikacja AS [NFZ_Swiadczeniodawca.komunikacja], 
            True AS _from0
        FROM nfzEntities.NFZ_Swiadczeniodawca AS T
    ) AS T1");

            // Store view for NFZ_Umowa. It uses a LEFT OUTER JOIN, so every Umowa yields a row
            // whether or not it has an association to a Swiadczeniodawca. When the association is
            // missing, T2's columns are null. Swiadczeniodawca_IDX then becomes null, and
            // (T2._from1 AND T2._from1 IS NOT NULL) evaluates to false rather than null. For
            // example, Umowa 7 with no link gives Swiadczeniodawca_IDX null and _from1 false,
            // while Umowa 8 linked to 3 gives 3 and true.
            if (index == 6)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"drametraModelStoreContainer.NFZ_Umowa", 
				@"
    SELECT VALUE -- Constructing NFZ_Umowa
        [drametraModel.Store].NFZ_Umowa(T3.[NFZ_Umowa.ID], T3.[NFZ_Umowa.institute_idx], T3.[NFZ_Umowa.Swiadczeniodawca_IDX], T3.[NFZ_Umowa.kod_umowy], T3.[NFZ_Umowa.kod_pierw_umowy], T3.[NFZ_Umowa.delegatura_rozliczajaca], T3.[NFZ_Umowa.rodzaj_swiadcz], T3.[NFZ_Umowa.data_podpisania], T3.[NFZ_Umowa.data_od], T3.[NFZ_Umowa.data_do], T3.[NFZ_Umowa.kwota_umowy], T3.[NFZ_Umowa.kod_kontrach], T3.[NFZ_Umowa.numer_konta], T3.[NFZ_Umowa.UmowaXML])
    FROM (
        SELECT T1.[NFZ_Umowa.ID], T1.[NFZ_Umowa.institute_idx], T2.[NFZ_Umowa.Swiadczeniodawca_IDX], T1.[NFZ_Umowa.kod_umowy], T1.[NFZ_Umowa.kod_pierw_umowy], T1.[NFZ_Umowa.delegatura_rozliczajaca], T1.[NFZ_Umowa.rodzaj_swiadcz], T1.[NFZ_Umowa.data_podpisania], T1.[NFZ_Umowa.data_od], T1.[NFZ_Umowa.data_do], T1.[NFZ_Umowa.kwota_umowy], T1.[NFZ_Umowa.kod_kontrach], T1.[NFZ_Umowa.numer_konta], T1.[NFZ_Umowa.UmowaXML], T1._from0, (T2._from1 AND T2._from1 IS NOT NULL) AS _from1
        FROM  (
            SELECT 
                T.ID AS [NFZ_Umowa.ID], 
                T.institute_idx AS [NFZ_Umowa.institute_idx], 
                T.kod_umowy AS [NFZ_Umowa.kod_umowy], 
                T.kod_pierw_umowy AS [NFZ_Umowa.kod_pierw_umowy], 
                T.delegatura_rozliczajaca AS [NFZ_Umowa.delegatura_rozliczajaca], 
                T.rodzaj_swiadcz AS [NFZ_Umowa.rodzaj_swiadcz], 
                T.data_podpisania AS [NFZ_Umowa.data_podpisania], 
                T.data_od AS [NFZ_Umowa.data_od], 
                T.data_do AS [NFZ_Umowa.data_do], 
                T.kwota_umowy AS [NFZ_Umowa.kwota_umowy], 
                T.kod_kontrach AS [NFZ_Umowa.kod_kontrach], 
                T.numer_konta AS [NFZ_Umowa.numer_konta], 
                T.UmowaXML AS [NFZ_Umowa.UmowaXML], 
                True AS _from0
            FROM nfzEntities.NFZ_Umowa AS T) AS T1
            LEFT OUTER JOIN (
            SELECT 
                Key(T.NFZ_Umowa).ID AS [NFZ_Umowa.ID], 
                Key(T.NFZ_Swiadczeniodawca).ID AS [NFZ_Umowa.Swiadczeniodawca_IDX], 
                True AS _from1
            FROM nfzEntities.FK_NFZ_Umowa_NFZ_Swiadczeniodawca AS T) AS T2
            ON T1.[NFZ_Umowa.ID] = T2.[NFZ_Umowa.ID]
    ) AS T3");

            // Store view for NFZ_UmowaAneks, built from three sources joined on the annex ID. T1
            // supplies xml_file_idx from the key of the file end. T2 supplies Umowa_IDX from the
            // NFZ_Umowa association. T3 supplies the scalar properties. Both joins are INNER and
            // both compare against T1's ID, so an annex missing either association row produces no
            // table row. The three _from flags record one flag per source and are not passed to
            // the constructor.
            if (index == 7)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"drametraModelStoreContainer.NFZ_UmowaAneks", 
				@"
    SELECT VALUE -- Constructing NFZ_UmowaAneks
        [drametraModel.Store].NFZ_UmowaAneks(T4.[NFZ_UmowaAneks.ID], T4.[NFZ_UmowaAneks.Umowa_IDX], T4.[NFZ_UmowaAneks.kod_aneksu], T4.[NFZ_UmowaAneks.kod_pierw_anek], T4.[NFZ_UmowaAneks.data_podpisania], T4.[NFZ_UmowaAneks.data_od], T4.[NFZ_UmowaAneks.data_do], T4.[NFZ_UmowaAneks.xml_file_idx])
    FROM (
        SELECT T1.[NFZ_UmowaAneks.ID], T2.[NFZ_UmowaAneks.Umowa_IDX], T3.[NFZ_UmowaAneks.kod_aneksu], T3.[NFZ_UmowaAneks.kod_pierw_anek], T3.[NFZ_UmowaAneks.data_podpisania], T3.[NFZ_UmowaAneks.data_od], T3.[NFZ_UmowaAneks.data_do], T1.[NFZ_UmowaAneks.xml_file_idx], T3._from0, T2._from1, T1._from2
        FROM  (
            SELECT 
                Key(T.NFZ_UmowaAneks).ID AS [NFZ_UmowaAneks.ID], 
                Key(T.file).file_id AS [NFZ_UmowaAneks.xml_file_idx], 
                True AS _from2
            FROM nfzEntities.FK_NFZ_UmowaAneks_file AS T) AS T1
            INNER JOIN (
            SELECT 
                Key(T.NFZ_UmowaAneks).ID AS [NFZ_UmowaAneks.ID], 
                Key(T.NFZ_Umowa).ID AS [NFZ_UmowaAneks.Umowa_IDX], 
                True AS _from1
            FROM nfzEntities.FK_NFZ_UmowaAneks_NFZ_Umowa AS T) AS T2
            ON T1.[NFZ_UmowaAneks.ID] = T2.[NFZ_UmowaAneks.ID]
            INNER JOIN (
            SELECT 
                T.ID AS [NFZ_UmowaAneks.ID], 
                T.kod_aneksu AS [NFZ_UmowaAneks.kod_aneksu], 
                T.kod_pierw_anek AS [NFZ_UmowaAneks.kod_pierw_anek], 
                T.data_podpisania AS [NFZ_UmowaAneks.data_podpisania], 
                T.data_od AS [NFZ_UmowaAneks.data_od], 
                T.data_do AS [NFZ_UmowaAneks.data_do], 
                True AS _from0
            FROM nfzEntities.NFZ_UmowaAneks AS T) AS T3
            ON T1.[NFZ_UmowaAneks.ID] = T3.[NFZ_UmowaAneks.ID]
    ) AS T4");

            // Store view for NFZ_UmowaOkresRozliczeniowy. umowa_idx is taken from the NFZ_Umowa
            // end key in association FK_NFZ_UmowaOkresyRozliczeniowe_NFZ_Umowa. mies_od and
            // mies_do come from the entity set. The INNER JOIN drops any period that has no
            // association row. This matches index 31, which creates an association row from every
            // table row, with no null filter.
            if (index == 8)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"drametraModelStoreContainer.NFZ_UmowaOkresRozliczeniowy", 
				@"
    SELECT VALUE -- Constructing NFZ_UmowaOkresRozliczeniowy
        [drametraModel.Store].NFZ_UmowaOkresRozliczeniowy(T3.[NFZ_UmowaOkresRozliczeniowy.ID], T3.[NFZ_UmowaOkresRozliczeniowy.umowa_idx], T3.[NFZ_UmowaOkresRozliczeniowy.mies_od], T3.[NFZ_UmowaOkresRozliczeniowy.mies_do])
    FROM (
        SELECT T1.[NFZ_UmowaOkresRozliczeniowy.ID], T1.[NFZ_UmowaOkresRozliczeniowy.umowa_idx], T2.[NFZ_UmowaOkresRozliczeniowy.mies_od], T2.[NFZ_UmowaOkresRozliczeniowy.mies_do], T2._from0, T1._from1
        FROM  (
            SELECT 
                Key(T.NFZ_UmowaOkresRozliczeniowy).ID AS [NFZ_UmowaOkresRozliczeniowy.ID], 
                Key(T.NFZ_Umowa).ID AS [NFZ_UmowaOkresRozliczeniowy.umowa_idx], 
                True AS _from1
            FROM nfzEntities.FK_NFZ_UmowaOkresyRozliczeniowe_NFZ_Umowa AS T) AS T1
            INNER JOIN (
            SELECT 
                T.ID AS [NFZ_UmowaOkresRozliczeniowy.ID], 
                T.mies_od AS [NFZ_UmowaOkresRozliczeniowy.mies_od], 
                T.mies_do AS [NFZ_UmowaOkresRozliczeniowy.mies_do], 
                True AS _from0
            FROM nfzEntities.NFZ_UmowaOkresRozliczeniowy AS T) AS T2
            ON T1.[NFZ_UmowaOkresRozliczeniowy.ID] = T2.[NFZ_UmowaOkresRozliczeniowy.ID]
    ) AS T3");

            // Store view for NFZ_UmowaPlan, built in two stages. T3 first INNER JOINs the entity's
            // scalars with the Komorka association, so the komorka_idx link is required. The
            // result is then LEFT OUTER JOINed with the FK_NFZ_UmowaKomorka_NFZ_Umowa association,
            // so Umowa_idx may be null. For example, plan 4 with Komorka 9 and no Umowa gives
            // komorka_idx 9, Umowa_idx null and _from2 false. This agrees with index 30, which
            // skips rows whose Umowa_idx is null.
            if (index == 9)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"drametraModelStoreContainer.NFZ_UmowaPlan", 
				@"
    SELECT VALUE -- Constructing NFZ_UmowaPlan
        [drametraModel.Store].NFZ_UmowaPlan(T5.[NFZ_UmowaPlan.ID], T5.[NFZ_UmowaPlan.Umowa_idx], T5.[NFZ_UmowaPlan.komorka_idx], T5.[NFZ_UmowaPlan.kod_pozycji], T5.[NFZ_UmowaPlan.kod_prod_kontr], T5.[NFZ_UmowaPlan.wyroznik], T5.[NFZ_UmowaPlan.okres_spraw], T5.[NFZ_UmowaPlan.schemat_rozl], T5.[NFZ_UmowaPlan.data_od], T5.[NFZ_UmowaPlan.data_do], T5.[NFZ_UmowaPlan.kod_res_9], T5.[NFZ_UmowaPlan.kod_res_10])
    FROM (
        SELECT T3.[NFZ_UmowaPlan.ID], T4.[NFZ_UmowaPlan.Umowa_idx], T3.[NFZ_UmowaPlan.komorka_idx], T3.[NFZ_UmowaPlan.kod_pozycji], T3.[NFZ_UmowaPlan.kod_prod_kontr], T3.[NFZ_UmowaPlan.wyroznik], T3.[NFZ_UmowaPlan.okres_spraw], T3.[NFZ_UmowaPlan.schemat_rozl], T3.[NFZ_UmowaPlan.data_od], T3.[NFZ_UmowaPlan.data_do], T3.[NFZ_UmowaPlan.kod_res_9], T3.[NFZ_UmowaPlan.kod_res_10], T3._from0, T3._from1, (T4._from2 AND T4._from2 IS NOT NULL) AS _from2
        FROM  (
            SELECT T1.[NFZ_UmowaPlan.ID], T2.[NFZ_UmowaPlan.komorka_idx], T1.[NFZ_UmowaPlan.kod_pozycji], T1.[NFZ_UmowaPlan.kod_prod_kontr], T1.[NFZ_UmowaPlan.wyroznik], T1.[NFZ_UmowaPlan.okres_spraw], T1.[NFZ_UmowaPlan.schemat_rozl], T1.[NFZ_UmowaPlan.data_od], T1.[NFZ_UmowaPlan.data_do], T1.[NFZ_UmowaPlan.kod_res_9], T1.[NFZ_UmowaPlan.kod_res_10], T1._from0, T2._from1
            FROM  (
                SELECT 
                    T.ID AS [NFZ_UmowaPlan.ID], 
                    T.kod_pozycji AS [NFZ_UmowaPlan.kod_pozycji], 
                    T.kod_prod_kontr AS [NFZ_UmowaPlan.kod_prod_kontr], 
                    T.wyroznik AS [NFZ_UmowaPlan.wyroznik], 
                    T.okres_spraw AS [NFZ_UmowaPlan.okres_spraw], 
                    T.schemat_rozl AS [NFZ_UmowaPlan.schemat_rozl], 
                    T.data_od AS [NFZ_UmowaPlan.data_od], 
                    T.data_do AS [NFZ_UmowaPlan.data_do], 
                    T.kod_res_9 AS [NFZ_UmowaPlan.kod_res_9], 
                    T.kod_res_10 AS [NFZ_UmowaPlan.kod_res_10], 
                    True AS _from0
                FROM nfzEntities.NFZ_UmowaPlan AS T) AS T1
                INNER JOIN (
                SELECT 
                    Key(T.NFZ_UmowaPlan).ID AS [NFZ_UmowaPlan.ID], 
                    Key(T.NFZ_Komorka).ID AS [NFZ_UmowaPlan.komorka_idx], 
                    True AS _from1
                FROM nfzEntities.FK_NFZ_UmowaPlan_NFZ_Komorka AS T) AS T2
                ON T1.[NFZ_UmowaPlan.ID] = T2.[NFZ_UmowaPlan.ID]) AS T3
            LEFT OUTER JOIN (
            SELECT 
                Key(T.NFZ_UmowaPlan).ID AS [NFZ_UmowaPlan.ID], 
                Key(T.NFZ_Umowa).ID AS [NFZ_UmowaPlan.Umowa_idx], 
                True AS _from2
            FROM nfzEntities.FK_NFZ_UmowaKomorka_NFZ_Umowa AS T) AS T4
            ON T3.[NFZ_UmowaPlan.ID] = T4.[NFZ_UmowaPlan.ID]
    ) AS T5");

            // Store view for NFZ_UmowaPlanPozycja. The inner stage INNER JOINs the UmowaPlan
            // association with the entity's scalars, so UmowaPlan_idx is required. The outer LEFT
            // OUTER JOIN adds Pakiet_idx from the Pakiet association, which may be missing. In
            // that case Pakiet_idx becomes null and _from1 is forced to false. The flag columns in
            // the SELECT list are ordered _from0, _from1, _from2 even though they come from T3, T4
            // and T3 respectively.
            if (index == 10)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"drametraModelStoreContainer.NFZ_UmowaPlanPozycja", 
				@"
    SELECT VALUE -- Constructing NFZ_UmowaPlanPozycja
        [drametraModel.Store].NFZ_UmowaPlanPozycja(T5.[NFZ_UmowaPlanPozycja.ID], T5.[NFZ_UmowaPlanPozycja.UmowaPlan_idx], T5.[NFZ_UmowaPlanPozycja.Miesiac], T5.[NFZ_UmowaPlanPozycja.umowa_liczba], T5.[NFZ_UmowaPlanPozycja.umowa_cena], T5.[NFZ_UmowaPlanPozycja.Pakiet_idx], T5.[NFZ_UmowaPlanPozycja.kod_grupy])
    FROM (
        SELECT T3.[NFZ_UmowaPlanPozycja.ID], T3.[NFZ_UmowaPlanPozycja.UmowaPlan_idx], T3.[NFZ_UmowaPlanPozycja.Miesiac], T3.[NFZ_UmowaPlanPozycja.umowa_liczba], T3.[NFZ_UmowaPlanPozycja.umowa_cena], T4.[NFZ_UmowaPlanPozycja.Pakiet_idx], T3.[NFZ_UmowaPlanPozycja.kod_grupy], T3._from0, (T4._from1 AND T4._from1 IS NOT NULL) AS _from1, T3._from2
        FROM  (
            SELECT T1.[NFZ_UmowaPlanPozycja.ID], T1.[NFZ_UmowaPlanPozycja.UmowaPlan_idx], T2.[NFZ_UmowaPlanPozycja.Miesiac], T2.[NFZ_UmowaPlanPozycja.umowa_liczba], T2.[NFZ_UmowaPlanPozycja.umowa_cena], T2.[NFZ_UmowaPlanPozycja.kod_grupy], T2._from0, T1._from2
            FROM  (
                SELECT 
                    Key(T.NFZ_UmowaPlanPozycja).ID AS [NFZ_UmowaPlanPozycja.ID], 
                    Key(T.NFZ_UmowaPlan).ID AS [NFZ_UmowaPlanPozycja.UmowaPlan_idx], 
                    True AS _from2
                FROM nfzEntities.FK_NFZ_UmowaPlanPozycja_NFZ_UmowaPlan AS T) AS T1
                INNER JOIN (
                SELECT 
                    T.ID AS [NFZ_UmowaPlanPozycja.ID], 
                    T.Miesiac AS [NFZ_UmowaPlanPozycja.Miesiac], 
                    T.umowa_liczba AS [NFZ_UmowaPlanPozycja.umowa_liczba], 
                    T.umowa_cena AS [NFZ_UmowaPlanPozycja.umowa_cena], 
                    T.kod_grupy AS [NFZ_UmowaPlanPozycja.kod_grupy], 
                    True AS _from0
                FROM nfzEntities.NFZ_UmowaPlanPozycja AS T) AS T2
                ON T1.[NFZ_UmowaPlanPozycja.ID] = T2.[NFZ_UmowaPlanPozycja.ID]) AS T3
            LEFT OUTER JOIN (
            SELECT 
                Key(T.NFZ_UmowaPlanPozycja).ID AS [NFZ_UmowaPlanPozycja.ID], 
                Key(T.NFZ_Pakiet).id AS [NFZ_UmowaPlanPozycja.Pakiet_idx], 
                True AS _from1
            FROM nfzEntities.FK_NFZ_UmowaPlanPozycja_NFZ_Pakiet AS T) AS T4
            ON T3.[NFZ_UmowaPlanPozycja.ID] = T4.[NFZ_UmowaPlanPozycja.ID]
    ) AS T5");

            // Store view for the file table, copying eleven columns. The entity property named
            // file1 is written to the store position aliased file_file, so the conceptual and
            // store names differ for that one column. Index 22 reverses this. The other aliases,
            // such as file_name and file_size, are only internal column labels, and the
            // constructor relies purely on their position.
            if (index == 11)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"drametraModelStoreContainer.file", 
				@"
    SELECT VALUE -- Constructing file
        [drametraModel.Store].file(T1.[file.file_id], T1.file_name, T1.file_size, T1.file_extension, T1.file_active, T1.file_timestamp, T1.file_RowId, T1.file_file, T1.[file.is_file], T1.file_description, T1.file_version)
    FROM (
        SELECT 
            T.file_id AS [file.file_id], 
            T.name AS file_name, 
            T.size AS file_size, 
            T.extension AS file_extension, 
            T.active AS file_active, 
            T.timestamp AS file_timestamp, 
            T.RowId AS file_RowId, 
            T.file1 AS file_file, 
            T.is_file AS [file.is_file], 
            T.description AS file_description, 
            T.version AS file_version, 
            True AS _from0
        FROM nfzEntities.file AS T
    ) AS T1");

            // Store view for NFZ_UmowaPozListy. umowa_idx comes from the NFZ_Umowa end of
            // association FK_NFZ_UmowaPozListy_NFZ_Umowa, keyed by the lowercase id of the list
            // entity. The INNER JOIN means that a list entry with no association row is not
            // written. This fits index 33, which creates an association row for every table row.
            if (index == 12)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"drametraModelStoreContainer.NFZ_UmowaPozListy", 
				@"
    SELECT VALUE -- Constructing NFZ_UmowaPozListy
        [drametraModel.Store].NFZ_UmowaPozListy(T3.[NFZ_UmowaPozListy.id], T3.[NFZ_UmowaPozListy.umowa_idx], T3.[NFZ_UmowaPozListy.rodzaj_listy])
    FROM (
        SELECT T1.[NFZ_UmowaPozListy.id], T1.[NFZ_UmowaPozListy.umowa_idx], T2.[NFZ_UmowaPozListy.rodzaj_listy], T2._from0, T1._from1
        FROM  (
            SELECT 
                Key(T.NFZ_UmowaPozListy).id AS [NFZ_UmowaPozListy.id], 
                Key(T.NFZ_Umowa).ID AS [NFZ_UmowaPozListy.umowa_idx], 
                True AS _from1
            FROM nfzEntities.FK_NFZ_UmowaPozListy_NFZ_Umowa AS T) AS T1
            INNER JOIN (
            SELECT 
                T.id AS [NFZ_UmowaPozListy.id], 
                T.rodzaj_listy AS [NFZ_UmowaPozListy.rodzaj_listy], 
                True AS _from0
            FROM nfzEntities.NFZ_UmowaPozListy AS T) AS T2
            ON T1.[NFZ_UmowaPozListy.id] = T2.[NFZ_UmowaPozListy.id]
    ) AS T3");

            // Query view for NFZ_Komorka. The constructor receives only the five scalar
            // properties. The store column Swiadczeniodawca_idx is not a property of the entity.
            // It feeds the WITH RELATIONSHIP clause, which uses CREATEREF to attach a reference to
            // the NFZ_Swiadczeniodawca entity with that key. For example, row (ID 5,
            // Swiadczeniodawca_idx 2) becomes Komorka 5 with its NFZ_Swiadczeniodawca end pointing
            // at key 2. This is how navigation is available without a full association query.
            if (index == 13)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"nfzEntities.NFZ_Komorka", 
				@"
    SELECT VALUE -- Constructing NFZ_Komorka
        drametraModel.NFZ_Komorka(T1.[NFZ_Komorka.ID], T1.[NFZ_Komorka.Kod_Kom], T1.[NFZ_Komorka.cell_idx], T1.[NFZ_Komorka.date_FROM], T1.[NFZ_Komorka.date_to]) WITH 
        RELATIONSHIP(CREATEREF(nfzEntities.NFZ_Swiadczeniodawca, ROW(T1.[FK_NFZ_Komorka_NFZ_Swiadczeniodawca.NFZ_Swiadczeniodawca.ID]),drametraModel.NFZ_Swiadczeniodawca),drametraModel.FK_NFZ_Komorka_NFZ_Swiadczeniodawca,NFZ_Komorka,NFZ_Swiadczeniodawca) 
    FROM (
        SELECT 
            T.ID AS [NFZ_Komorka.ID], 
            T.Kod_Kom AS [NFZ_Komorka.Kod_Kom], 
            T.cell_idx AS [NFZ_Komorka.cell_idx], 
            T.date_FROM AS [NFZ_Komorka.date_FROM], 
            T.date_to AS [NFZ_Komorka.date_to], 
            True AS _from0, 
            T.Swiadczeniodawca_idx AS [FK_NFZ_Komorka_NFZ_Swiadczeniodawca.NFZ_Swiadczeniodawca.ID]
        FROM drametraModelStoreContainer.NFZ_Komorka AS T
    ) AS T1");

            // Query view for NFZ_Pakiet, the inverse of index 3. Each table row becomes one entity
            // with the same four values. No relationship clause is attached here. Links to a
            // Pakiet are carried by the views of the entities that hold the foreign key:
            // PakietPozycja in index 15 and UmowaPlanPozycja in index 21.
            if (index == 14)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"nfzEntities.NFZ_Pakiet", 
				@"
    SELECT VALUE -- Constructing NFZ_Pakiet
        drametraModel.NFZ_Pakiet(T1.[NFZ_Pakiet.id], T1.[NFZ_Pakiet.kod_prod], T1.[NFZ_Pakiet.nazwa], T1.[NFZ_Pakiet.rodzaj])
    FROM (
        SELECT 
            T.id AS [NFZ_Pakiet.id], 
            T.kod_prod AS [NFZ_Pakiet.kod_prod], 
            T.nazwa AS [NFZ_Pakiet.nazwa], 
            T.rodzaj AS [NFZ_Pakiet.rodzaj], 
            True AS _from0
        FROM drametraModelStoreContainer.NFZ_Pakiet AS T
    ) AS T1");

            // Query view for NFZ_PakietPozycja. The eight scalar properties go to the constructor
            // in declared order. The store column Pakiet_idx is used only to build the
            // relationship reference to NFZ_Pakiet through association
            // FK_NFZ_UmowaPakietPozycja_NFZ_UmowaPakiet, with the end roles named
            // NFZ_PakietPozycja and NFZ_Pakiet. The relationship and association names must match
            // those used in indices 4 and 26.
            if (index == 15)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"nfzEntities.NFZ_PakietPozycja", 
				@"
    SELECT VALUE -- Constructing NFZ_PakietPozycja
        drametraModel.NFZ_PakietPozycja(T1.[NFZ_PakietPozycja.ID], T1.[NFZ_PakietPozycja.kod_jedn], T1.[NFZ_PakietPozycja.waga_baz], T1.[NFZ_PakietPozycja.wsp], T1.[NFZ_PakietPozycja.waga_efekt], T1.[NFZ_PakietPozycja.schemat_krot], T1.[NFZ_PakietPozycja.schemat_mies], T1.[NFZ_PakietPozycja.tryb_real]) WITH 
        RELATIONSHIP(CREATEREF(nfzEntities.NFZ_Pakiet, ROW(T1.[FK_NFZ_UmowaPakietPozycja_NFZ_UmowaPakiet.NFZ_Pakiet.id]),drametraModel.NFZ_Pakiet),drametraModel.FK_NFZ_UmowaPakietPozycja_NFZ_UmowaPakiet,NFZ_PakietPozycja,NFZ_Pakiet) 
    FROM (
        SELECT 
            T.ID AS [NFZ_PakietPozycja.ID], 
            T.kod_jedn AS [NFZ_PakietPozycja.kod_jedn], 
            T.waga_baz AS [NFZ_PakietPozycja.waga_baz], 
            T.wsp AS [NFZ_PakietPozycja.wsp], 
            T.waga_efekt AS [NFZ_PakietPozycja.waga_efekt], 
            T.schemat_krot AS [NFZ_PakietPozycja.schemat_krot], 
            T.schemat_mies AS [NFZ_PakietPozycja.schemat_mies], 
            T.tryb_real AS [NFZ_PakietPozycja.tryb_real], 
            True AS _from0, 
            T.Pakiet_idx AS [FK_NFZ_UmowaPakietPozycja_NFZ_UmowaPakiet.NFZ_Pakiet.id]
        FROM drametraModelStoreContainer.NFZ_PakietPozycja AS T
    ) AS T1");

            // Query view for NFZ_Swiadczeniodawca, the inverse of index 5, mapping each row to one
            // entity. No relationship clause is needed, because this entity holds no foreign key
            // covered by an association. Komorka and Umowa reference it from their side, through
            // indices 13 and 17 and the association views at indices 24 and 28.
            if (index == 16)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"nfzEntities.NFZ_Swiadczeniodawca", 
				@"
    SELECT VALUE -- Constructing NFZ_Swiadczeniodawca
        drametraModel.NFZ_Swiadczeniodawca(T1.[NFZ_Swiadczeniodawca.ID], T1.[NFZ_Swiadczeniodawca.institute_idx], T1.[NFZ_Swiadczeniodawca.active], T1.[NFZ_Swiadczeniodawca.kod_swiad], T1.[NFZ_Swiadczeniodawca.payer_idx], T1.[NFZ_Swiadczeniodawca.komunikacja])
    FROM (
        SELECT 
            T.ID AS [NFZ_Swiadczeniodawca.ID], 
            T.institute_idx AS [NFZ_Swiadczeniodawca.institute_idx], 
            T.active AS [NFZ_Swiadczeniodawca.active], 
            T.kod_swiad AS [NFZ_Swiadczeniodawca.kod_swiad], 
            T.payer_idx AS [NFZ_Swiadczeniodawca.payer_idx], 
            T.komunikacja AS [NFZ_Swiadczeniodawca.komunikacja], 
            True AS _from0
        FROM drametraModelStoreContainer.NFZ_Swiadczeniodawca AS T
    ) AS T1");

            // Query view for NFZ_Umowa. Thirteen properties go to the constructor.
            // Swiadczeniodawca_IDX is removed from the property list and used only for the
            // relationship reference to NFZ_Swiadczeniodawca. That column can be null, as the
            // outer join in index 6 and the filter in index 28 show. The query still selects every
            // Umowa row.
            if (index == 17)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"nfzEntities.NFZ_Umowa", 
				@"
    SELECT VALUE -- Constructing NFZ_Umowa
        drametraModel.NFZ_Umowa(T1.[NFZ_Umowa.ID], T1.[NFZ_Umowa.institute_idx], T1.[NFZ_Umowa.kod_umowy], T1.[NFZ_Umowa.kod_pierw_umowy], T1.[NFZ_Umowa.delegatura_rozliczajaca], T1.[NFZ_Umowa.rodzaj_swiadcz], T1.[NFZ_Umowa.data_podpisania], T1.[NFZ_Umowa.data_od], T1.[NFZ_Umowa.data_do], T1.[NFZ_Umowa.kwota_umowy], T1.[NFZ_Umowa.kod_kontrach], T1.[NFZ_Umowa.numer_konta], T1.[NFZ_Umowa.UmowaXML]) WITH 
        RELATIONSHIP(CREATEREF(nfzEntities.NFZ_Swiadczeniodawca, ROW(T1.[FK_NFZ_Umowa_NFZ_Swiadczeniodawca.NFZ_Swiadczeniodawca.ID]),drametraModel.NFZ_Swiadczeniodawca),drametraModel.FK_NFZ_Umowa_NFZ_Swiadczeniodawca,NFZ_Umowa,NFZ_Swiadczeniodawca) 
    FROM (
        SELECT 
            T.ID AS [NFZ_Umowa.ID], 
            T.institute_idx AS [NFZ_Umowa.institute_idx], 
            T.kod_umowy AS [NFZ_Umowa.kod_umowy], 
            T.kod_pierw_umowy AS [NFZ_Umowa.kod_pierw_umowy], 
            T.delegatura_rozliczajaca AS [NFZ_Umowa.delegatura_rozliczajaca], 
            T.rodzaj_swiadcz AS [NFZ_Umowa.rodzaj_swiadcz], 
            T.data_podpisania AS [NFZ_Umowa.data_podpisania], 
            T.data_od AS [NFZ_Umowa.data_od], 
            T.data_do AS [NFZ_Umowa.data_do], 
            T.kwota_umowy AS [NFZ_Umowa.kwota_umowy], 
            T.kod_kontrach AS [NFZ_Umowa.kod_kontrach], 
            T.numer_konta AS [NFZ_Umowa.numer_konta], 
            T.UmowaXML AS [NFZ_Umowa.UmowaXML], 
            True AS _from0, 
            T.Swiadczeniodawca_IDX AS [FK_NFZ_Umowa_NFZ_Swiadczeniodawca.NFZ_Swiadczeniodawca.ID]
        FROM drametraModelStoreContainer.NFZ_Umowa AS T
    ) AS T1");

            // Query view for NFZ_UmowaAneks. It carries two relationship clauses, one per
            // foreign-key column: Umowa_IDX builds the reference to NFZ_Umowa, and xml_file_idx
            // builds the reference to file via file_id. Neither column remains an entity property.
            // The two clauses must use the same association names as indices 29 and 34.
            if (index == 18)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"nfzEntities.NFZ_UmowaAneks", 
				@"
    SELECT VALUE -- Constructing NFZ_UmowaAneks
        drametraModel.NFZ_UmowaAneks(T1.[NFZ_UmowaAneks.ID], T1.[NFZ_UmowaAneks.kod_aneksu], T1.[NFZ_UmowaAneks.kod_pierw_anek], T1.[NFZ_UmowaAneks.data_podpisania], T1.[NFZ_UmowaAneks.data_od], T1.[NFZ_UmowaAneks.data_do]) WITH 
        RELATIONSHIP(CREATEREF(nfzEntities.NFZ_Umowa, ROW(T1.[FK_NFZ_UmowaAneks_NFZ_Umowa.NFZ_Umowa.ID]),drametraModel.NFZ_Umowa),drametraModel.FK_NFZ_UmowaAneks_NFZ_Umowa,NFZ_UmowaAneks,NFZ_Umowa) 
        RELATIONSHIP(CREATEREF(nfzEntities.file, ROW(T1.[FK_NFZ_UmowaAneks_file.file.file_id]),drametraModel.file),drametraModel.FK_NFZ_UmowaAneks_file,NFZ_UmowaAneks,file) 
    FROM (
        SELECT 
            T.ID AS [NFZ_UmowaAneks.ID], 
            T.kod_aneksu AS [NFZ_UmowaAneks.kod_aneksu], 
            T.kod_pierw_anek AS [NFZ_UmowaAneks.kod_pierw_anek], 
            T.data_podpisania AS [NFZ_UmowaAneks.data_podpisania], 
            T.data_od AS [NFZ_UmowaAneks.data_od], 
            T.data_do AS [NFZ_UmowaAneks.data_do], 
            True AS _from0, 
            T.Umowa_IDX AS [FK_NFZ_UmowaAneks_NFZ_Umowa.NFZ_Umowa.ID], 
            T.xml_file_idx AS [FK_NFZ_UmowaAneks_file.file.file_id]
        FROM drametraModelStoreContainer.NFZ_UmowaAneks AS T
    ) AS T1");

            // Query view for NFZ_UmowaOkresRozliczeniowy. The three scalar properties become the
            // entity. The store column umowa_idx produces the reference to NFZ_Umowa through
            // association FK_NFZ_UmowaOkresyRozliczeniowe_NFZ_Umowa. Note that the association
            // name uses the plural form while the entity name is singular. Both spellings must be
            // kept exactly as written.
            if (index == 19)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"nfzEntities.NFZ_UmowaOkresRozliczeniowy", 
				@"
    SELECT VALUE -- Constructing NFZ_UmowaOkresRozliczeniowy
        drametraModel.NFZ_UmowaOkresRozliczeniowy(T1.[NFZ_UmowaOkresRozliczeniowy.ID], T1.[NFZ_UmowaOkresRozliczeniowy.mies_od], T1.[NFZ_UmowaOkresRozliczeniowy.mies_do]) WITH 
        RELATIONSHIP(CREATEREF(nfzEntities.NFZ_Umowa, ROW(T1.[FK_NFZ_UmowaOkresyRozliczeniowe_NFZ_Umowa.NFZ_Umowa.ID]),drametraModel.NFZ_Umowa),drametraModel.FK_NFZ_UmowaOkresyRozliczeniowe_NFZ_Umowa,NFZ_UmowaOkresRozliczeniowy,NFZ_Umowa) 
    FROM (
        SELECT 
            T.ID AS [NFZ_UmowaOkresRozliczeniowy.ID], 
            T.mies_od AS [NFZ_UmowaOkresRozliczeniowy.mies_od], 
            T.mies_do AS [NFZ_UmowaOkresRozliczeniowy.mies_do], 
            True AS _from0, 
            T.umowa_idx AS [FK_NFZ_UmowaOkresyRozliczeniowe_NFZ_Umowa.NFZ_Umowa.ID]
        FROM drametraModelStoreContainer.NFZ_UmowaOkresRozliczeniowy AS T
    ) AS T1");

            // Query view for NFZ_UmowaPlan. Ten scalar properties go to the constructor. Two
            // relationship clauses follow: komorka_idx yields the NFZ_Komorka reference, and
            // Umowa_idx yields the NFZ_Umowa reference through association
            // FK_NFZ_UmowaKomorka_NFZ_Umowa. The NFZ_Umowa link is the optional one, as index 9's
            // outer join and index 30's null filter show.
            if (index == 20)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"nfzEntities.NFZ_UmowaPlan", 
				@"
    SELECT VALUE -- Constructing NFZ_UmowaPlan
        drametraModel.NFZ_UmowaPlan(T1.[NFZ_UmowaPlan.ID], T1.[NFZ_UmowaPlan.kod_pozycji], T1.[NFZ_UmowaPlan.kod_prod_kontr], T1.[NFZ_UmowaPlan.wyroznik], T1.[NFZ_UmowaPlan.okres_spraw], T1.[NFZ_UmowaPlan.schemat_rozl], T1.[NFZ_UmowaPlan.data_od], T1.[NFZ_UmowaPlan.data_do], T1.[NFZ_UmowaPlan.kod_res_9], T1.[NFZ_UmowaPlan.kod_res_10]) WITH 
        RELATIONSHIP(CREATEREF(nfzEntities.NFZ_Komorka, ROW(T1.[FK_NFZ_UmowaPlan_NFZ_Komorka.NFZ_Komorka.ID]),drametraModel.NFZ_Komorka),drametraModel.FK_NFZ_UmowaPlan_NFZ_Komorka,NFZ_UmowaPlan,NFZ_Komorka) 
        RELATIONSHIP(CREATEREF(nfzEntities.NFZ_Umowa, ROW(T1.[FK_NFZ_UmowaKomorka_NFZ_Umowa.NFZ_Umowa.ID]),drametraModel.NFZ_Umowa),drametraModel.FK_NFZ_UmowaKomorka_NFZ_Umowa,NFZ_UmowaPlan,NFZ_Umowa) 
    FROM (
        SELECT 
            T.ID AS [NFZ_UmowaPlan.ID], 
            T.kod_pozycji AS [NFZ_UmowaPlan.kod_pozycji], 
            T.kod_prod_kontr AS [NFZ_UmowaPlan.kod_prod_kontr], 
            T.wyroznik AS [NFZ_UmowaPlan.wyroznik], 
            T.okres_spraw AS [NFZ_UmowaPlan.okres_spraw], 
            T.schemat_rozl AS [NFZ_UmowaPlan.schemat_rozl], 
            T.data_od AS [NFZ_UmowaPlan.data_od], 
            T.data_do AS [NFZ_UmowaPlan.data_do], 
            T.kod_res_9 AS [NFZ_UmowaPlan.kod_res_9], 
            T.kod_res_10 AS [NFZ_UmowaPlan.kod_res_10], 
            True AS _from0, 
            T.komorka_idx AS [FK_NFZ_UmowaPlan_NFZ_Komorka.NFZ_Komorka.ID], 
            T.Umowa_idx AS [FK_NFZ_UmowaKomorka_NFZ_Umowa.NFZ_Umowa.ID]
        FROM drametraModelStoreContainer.NFZ_UmowaPlan AS T
    ) AS T1");

            // Query view for NFZ_UmowaPlanPozycja. Five scalar properties go to the constructor.
            // Pakiet_idx builds the NFZ_Pakiet reference, which can be null as index 10's outer
            // join allows. UmowaPlan_idx builds the NFZ_UmowaPlan reference, which index 10's
            // inner join treats as required. Both clauses name this entity's end
            // NFZ_UmowaPlanPozycja.
            if (index == 21)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"nfzEntities.NFZ_UmowaPlanPozycja", 
				@"
    SELECT VALUE -- Constructing NFZ_UmowaPlanPozycja
        drametraModel.NFZ_UmowaPlanPozycja(T1.[NFZ_UmowaPlanPozycja.ID], T1.[NFZ_UmowaPlanPozycja.Miesiac], T1.[NFZ_UmowaPlanPozycja.umowa_liczba], T1.[NFZ_UmowaPlanPozycja.umowa_cena], T1.[NFZ_UmowaPlanPozycja.kod_grupy]) WITH 
        RELATIONSHIP(CREATEREF(nfzEntities.NFZ_Pakiet, ROW(T1.[FK_NFZ_UmowaPlanPozycja_NFZ_Pakiet.NFZ_Pakiet.id]),drametraModel.NFZ_Pakiet),drametraModel.FK_NFZ_UmowaPlanPozycja_NFZ_Pakiet,NFZ_UmowaPlanPozycja,NFZ_Pakiet) 
        RELATIONSHIP(CREATEREF(nfzEntities.NFZ_UmowaPlan, ROW(T1.[FK_NFZ_UmowaPlanPozycja_NFZ_UmowaPlan.NFZ_UmowaPlan.ID]),drametraModel.NFZ_UmowaPlan),drametraModel.FK_NFZ_UmowaPlanPozycja_NFZ_UmowaPlan,NFZ_UmowaPlanPozycja,NFZ_UmowaPlan) 
    FROM (
        SELECT 
            T.ID AS [NFZ_UmowaPlanPozycja.ID], 
            T.Miesiac AS [NFZ_UmowaPlanPozycja.Miesiac], 
            T.umowa_liczba AS [NFZ_UmowaPlanPozycja.umowa_liczba], 
            T.umowa_cena AS [NFZ_UmowaPlanPozycja.umowa_cena], 
            T.kod_grupy AS [NFZ_UmowaPlanPozycja.kod_grupy], 
            True AS _from0, 
            T.Pakiet_idx AS [FK_NFZ_UmowaPlanPozycja_NFZ_Pakiet.NFZ_Pakiet.id], 
            T.UmowaPlan_idx AS [FK_NFZ_UmowaPlanPozycja_NFZ_UmowaPlan.NFZ_UmowaPlan.ID]
        FROM drametraModelStoreContainer.NFZ_UmowaPlanPozycja AS T
    ) AS T1");

            // Query view for file, the inverse of index 11. The store column named file is aliased
            // file_file1 and passed in the ninth constructor position, which is the conceptual
            // property file1. For example, a row whose file column holds some content gives an
            // entity whose file1 holds that same content. All other columns keep their names.
            if (index == 22)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"nfzEntities.file", 
				@"
    SELECT VALUE -- Constructing file
        drametraModel.file(T1.[file.file_id], T1.file_name, T1.file_size, T1.file_extension, T1.file_active, T1.file_timestamp, T1.file_RowId, T1.file_file1, T1.[file.is_file], T1.file_description, T1.file_version)
    FROM (
        SELECT 
            T.file_id AS [file.file_id], 
            T.name AS file_name, 
            T.size AS file_size, 
            T.extension AS file_extension, 
            T.active AS file_active, 
            T.timestamp AS file_timestamp, 
            T.RowId AS file_RowId, 
            T.file AS file_file1, 
            T.is_file AS [file.is_file], 
            T.description AS file_description, 
            T.version AS file_version, 
            True AS _from0
        FROM drametraModelStoreContainer.file AS T
    ) AS T1");

            // Query view for NFZ_UmowaPozListy. Only id and rodzaj_listy become entity properties.
            // umowa_idx creates the NFZ_Umowa reference through FK_NFZ_UmowaPozListy_NFZ_Umowa.
            // The key here is the lowercase id, and association views must refer to it in that
            // exact spelling.
            if (index == 23)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"nfzEntities.NFZ_UmowaPozListy", 
				@"
    SELECT VALUE -- Constructing NFZ_UmowaPozListy
        drametraModel.NFZ_UmowaPozListy(T1.[NFZ_UmowaPozListy.id], T1.[NFZ_UmowaPozListy.rodzaj_listy]) WITH 
        RELATIONSHIP(CREATEREF(nfzEntities.NFZ_Umowa, ROW(T1.[FK_NFZ_UmowaPozListy_NFZ_Umowa.NFZ_Umowa.ID]),drametraModel.NFZ_Umowa),drametraModel.FK_NFZ_UmowaPozListy_NFZ_Umowa,NFZ_UmowaPozListy,NFZ_Umowa) 
    FROM (
        SELECT 
            T.id AS [NFZ_UmowaPozListy.id], 
            T.rodzaj_listy AS [NFZ_UmowaPozListy.rodzaj_listy], 
            True AS _from0, 
            T.umowa_idx AS [FK_NFZ_UmowaPozListy_NFZ_Umowa.NFZ_Umowa.ID]
        FROM drametraModelStoreContainer.NFZ_UmowaPozListy AS T
    ) AS T1");

            // Association view for FK_NFZ_Komorka_NFZ_Swiadczeniodawca, read from the NFZ_Komorka
            // table. The innermost query takes the foreign key and the row's own ID. The middle
            // query turns the ID into a reference to the NFZ_Komorka entity. The outer query turns
            // the foreign key into a reference to NFZ_Swiadczeniodawca. The final constructor
            // takes the two references in end order. There is no null filter, so every Komorka row
            // yields one association row, matching the inner join in index 2.
            if (index == 24)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"nfzEntities.FK_NFZ_Komorka_NFZ_Swiadczeniodawca", 
				@"
    SELECT VALUE -- Constructing FK_NFZ_Komorka_NFZ_Swiadczeniodawca
        drametraModel.FK_NFZ_Komorka_NFZ_Swiadczeniodawca(T3.[FK_NFZ_Komorka_NFZ_Swiadczeniodawca.NFZ_Swiadczeniodawca], T3.[FK_NFZ_Komorka_NFZ_Swiadczeniodawca.NFZ_Komorka])
    FROM (
        SELECT -- Constructing NFZ_Swiadczeniodawca
            CreateRef(nfzEntities.NFZ_Swiadczeniodawca, row(T2.[FK_NFZ_Komorka_NFZ_Swiadczeniodawca.NFZ_Swiadczeniodawca.ID]),drametraModel.NFZ_Swiadczeniodawca) AS [FK_NFZ_Komorka_NFZ_Swiadczeniodawca.NFZ_Swiadczeniodawca], 
            T2.[FK_NFZ_Komorka_NFZ_Swiadczeniodawca.NFZ_Komorka]
        FROM (
            SELECT -- Constructing NFZ_Komorka
                CreateRef(nfzEntities.NFZ_Komorka, row(T1.[FK_NFZ_Komorka_NFZ_Swiadczeniodawca.NFZ_Komorka.ID]),drametraModel.NFZ_Komorka) AS [FK_NFZ_Komorka_NFZ_Swiadczeniodawca.NFZ_Komorka], 
                T1.[FK_NFZ_Komorka_NFZ_Swiadczeniodawca.NFZ_Swiadczeniodawca.ID]
            FROM (
                SELECT 
                    T.Swiadczeniodawca_idx AS [FK_NFZ_Komorka_NFZ_Swiadczeniodawca.NFZ_Swiadczeniodawca.ID], 
                    T.ID AS [FK_NFZ_Komorka_NFZ_Swiadczeniodawca.NFZ_Komorka.ID], 
                    True AS _from0
                FROM drametraModelStoreContainer.NFZ_Komorka AS T
            ) AS T1
        ) AS T2
    ) AS T3");

            // Association view for FK_NFZ_UmowaPlan_NFZ_Komorka, read from NFZ_UmowaPlan. It uses
            // the same three nested steps: read komorka_idx and ID, make the NFZ_UmowaPlan
            // reference, then make the NFZ_Komorka reference. No rows are filtered out, so every
            // plan row produces one association row. This is consistent with index 9 requiring the
            // Komorka link through its inner join.
            if (index == 25)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"nfzEntities.FK_NFZ_UmowaPlan_NFZ_Komorka", 
				@"
    SELECT VALUE -- Constructing FK_NFZ_UmowaPlan_NFZ_Komorka
        drametraModel.FK_NFZ_UmowaPlan_NFZ_Komorka(T3.[FK_NFZ_UmowaPlan_NFZ_Komorka.NFZ_Komorka], T3.[FK_NFZ_UmowaPlan_NFZ_Komorka.NFZ_UmowaPlan])
    FROM (
        SELECT -- Constructing NFZ_Komorka
            CreateRef(nfzEntities.NFZ_Komorka, row(T2.[FK_NFZ_UmowaPlan_NFZ_Komorka.NFZ_Komorka.ID]),drametraModel.NFZ_Komorka) AS [FK_NFZ_UmowaPlan_NFZ_Komorka.NFZ_Komorka], 
            T2.[FK_NFZ_UmowaPlan_NFZ_Komorka.NFZ_UmowaPlan]
        FROM (
            SELECT -- Constructing NFZ_UmowaPlan
                CreateRef(nfzEntities.NFZ_UmowaPlan, row(T1.[FK_NFZ_UmowaPlan_NFZ_Komorka.NFZ_UmowaPlan.ID]),drametraModel.NFZ_UmowaPlan) AS [FK_NFZ_UmowaPlan_NFZ_Komorka.NFZ_UmowaPlan], 
                T1.[FK_NFZ_UmowaPlan_NFZ_Komorka.NFZ_Komorka.ID]
            FROM (
                SELECT 
                    T.komorka_idx AS [FK_NFZ_UmowaPlan_NFZ_Komorka.NFZ_Komorka.ID], 
                    T.ID AS [FK_NFZ_UmowaPlan_NFZ_Komorka.NFZ_UmowaPlan.ID], 
                    True AS _from0
                FROM drametraModelStoreContainer.NFZ_UmowaPlan AS T
            ) AS T1
        ) AS T2
    ) AS T3");

            // Association view for FK_NFZ_UmowaPakietPozycja_NFZ_UmowaPakiet, read from
            // NFZ_PakietPozycja. Pakiet_idx becomes a reference to NFZ_Pakiet keyed by id, and the
            // row's ID becomes the NFZ_PakietPozycja reference. There is no null filter, so each
            // position row counts as linked. This agrees with the inner join in index 4.
            if (index == 26)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"nfzEntities.FK_NFZ_UmowaPakietPozycja_NFZ_UmowaPakiet", 
				@"
    SELECT VALUE -- Constructing FK_NFZ_UmowaPakietPozycja_NFZ_UmowaPakiet
        drametraModel.FK_NFZ_UmowaPakietPozycja_NFZ_UmowaPakiet(T3.[FK_NFZ_UmowaPakietPozycja_NFZ_UmowaPakiet.NFZ_Pakiet], T3.[FK_NFZ_UmowaPakietPozycja_NFZ_UmowaPakiet.NFZ_PakietPozycja])
    FROM (
        SELECT -- Constructing NFZ_Pakiet
            CreateRef(nfzEntities.NFZ_Pakiet, row(T2.[FK_NFZ_UmowaPakietPozycja_NFZ_UmowaPakiet.NFZ_Pakiet.id]),drametraModel.NFZ_Pakiet) AS [FK_NFZ_UmowaPakietPozycja_NFZ_UmowaPakiet.NFZ_Pakiet], 
            T2.[FK_NFZ_UmowaPakietPozycja_NFZ_UmowaPakiet.NFZ_PakietPozycja]
        FROM (
            SELECT -- Constructing NFZ_PakietPozycja
                CreateRef(nfzEntities.NFZ_PakietPozycja, row(T1.[FK_NFZ_UmowaPakietPozycja_NFZ_UmowaPakiet.NFZ_PakietPozycja.ID]),drametraModel.NFZ_PakietPozycja) AS [FK_NFZ_UmowaPakietPozycja_NFZ_UmowaPakiet.NFZ_PakietPozycja], 
                T1.[FK_NFZ_UmowaPakietPozycja_NFZ_UmowaPakiet.NFZ_Pakiet.id]
            FROM (
                SELECT 
                    T.Pakiet_idx AS [FK_NFZ_UmowaPakietPozycja_NFZ_UmowaPakiet.NFZ_Pakiet.id], 
                    T.ID AS [FK_NFZ_UmowaPakietPozycja_NFZ_UmowaPakiet.NFZ_PakietPozycja.ID], 
                    True AS _from0
                FROM drametraModelStoreContainer.NFZ_PakietPozycja AS T
            ) AS T1
        ) AS T2
    ) AS T3");

            // Association view for FK_NFZ_UmowaPlanPozycja_NFZ_Pakiet. Unlike the unfiltered
            // association views, it adds WHERE T.Pakiet_idx IS NOT NULL. For example, rows (ID 1,
            // Pakiet_idx 4) and (ID 2, Pakiet_idx null) produce only the pair (Pakiet 4, position
            // 1). This keeps the association set consistent with index 10, where a missing link
            // becomes a null column.
            if (index == 27)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"nfzEntities.FK_NFZ_UmowaPlanPozycja_NFZ_Pakiet", 
				@"
    SELECT VALUE -- Constructing FK_NFZ_UmowaPlanPozycja_NFZ_Pakiet
        drametraModel.FK_NFZ_UmowaPlanPozycja_NFZ_Pakiet(T3.[FK_NFZ_UmowaPlanPozycja_NFZ_Pakiet.NFZ_Pakiet], T3.[FK_NFZ_UmowaPlanPozycja_NFZ_Pakiet.NFZ_UmowaPlanPozycja])
    FROM (
        SELECT -- Constructing NFZ_Pakiet
            CreateRef(nfzEntities.NFZ_Pakiet, row(T2.[FK_NFZ_UmowaPlanPozycja_NFZ_Pakiet.NFZ_Pakiet.id]),drametraModel.NFZ_Pakiet) AS [FK_NFZ_UmowaPlanPozycja_NFZ_Pakiet.NFZ_Pakiet], 
            T2.[FK_NFZ_UmowaPlanPozycja_NFZ_Pakiet.NFZ_UmowaPlanPozycja]
        FROM (
            SELECT -- Constructing NFZ_UmowaPlanPozycja
                CreateRef(nfzEntities.NFZ_UmowaPlanPozycja, row(T1.[FK_NFZ_UmowaPlanPozycja_NFZ_Pakiet.NFZ_UmowaPlanPozycja.ID]),drametraModel.NFZ_UmowaPlanPozycja) AS [FK_NFZ_UmowaPlanPozycja_NFZ_Pakiet.NFZ_UmowaPlanPozycja], 
                T1.[FK_NFZ_UmowaPlanPozycja_NFZ_Pakiet.NFZ_Pakiet.id]
            FROM (
                SELECT 
                    T.Pakiet_idx AS [FK_NFZ_UmowaPlanPozycja_NFZ_Pakiet.NFZ_Pakiet.id], 
                    T.ID AS [FK_NFZ_UmowaPlanPozycja_NFZ_Pakiet.NFZ_UmowaPlanPozycja.ID], 
                    True AS _from0
                FROM drametraModelStoreContainer.NFZ_UmowaPlanPozycja AS T
                WHERE T.Pakiet_idx IS NOT NULL
            ) AS T1
        ) AS T2
    ) AS T3");

            // Association view for FK_NFZ_Umowa_NFZ_Swiadczeniodawca, read from NFZ_Umowa. The
            // WHERE T.Swiadczeniodawca_IDX IS NOT NULL clause leaves out contracts without a
            // provider, so no reference to a null key is built. This is the counterpart of the
            // left outer join in index 6, which writes null for a contract absent from this set.
            if (index == 28)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"nfzEntities.FK_NFZ_Umowa_NFZ_Swiadczeniodawca", 
				@"
    SELECT VALUE -- Constructing FK_NFZ_Umowa_NFZ_Swiadczeniodawca
        drametraModel.FK_NFZ_Umowa_NFZ_Swiadczeniodawca(T3.[FK_NFZ_Umowa_NFZ_Swiadczeniodawca.NFZ_Swiadczeniodawca], T3.[FK_NFZ_Umowa_NFZ_Swiadczeniodawca.NFZ_Umowa])
    FROM (
        SELECT -- Constructing NFZ_Swiadczeniodawca
            CreateRef(nfzEntities.NFZ_Swiadczeniodawca, row(T2.[FK_NFZ_Umowa_NFZ_Swiadczeniodawca.NFZ_Swiadczeniodawca.ID]),drametraModel.NFZ_Swiadczeniodawca) AS [FK_NFZ_Umowa_NFZ_Swiadczeniodawca.NFZ_Swiadczeniodawca], 
            T2.[FK_NFZ_Umowa_NFZ_Swiadczeniodawca.NFZ_Umowa]
        FROM (
            SELECT -- Constructing NFZ_Umowa
                CreateRef(nfzEntities.NFZ_Umowa, row(T1.[FK_NFZ_Umowa_NFZ_Swiadczeniodawca.NFZ_Umowa.ID]),drametraModel.NFZ_Umowa) AS [FK_NFZ_Umowa_NFZ_Swiadczeniodawca.NFZ_Umowa], 
                T1.[FK_NFZ_Umowa_NFZ_Swiadczeniodawca.NFZ_Swiadczeniodawca.ID]
            FROM (
                SELECT 
                    T.Swiadczeniodawca_IDX AS [FK_NFZ_Umowa_NFZ_Swiadczeniodawca.NFZ_Swiadczeniodawca.ID], 
                    T.ID AS [FK_NFZ_Umowa_NFZ_Swiadczeniodawca.NFZ_Umowa.ID], 
                    True AS _from0
                FROM drametraModelStoreContainer.NFZ_Umowa AS T
                WHERE T.Swiadczeniodawca_IDX IS NOT NULL
            ) AS T1
        ) AS T2
    ) AS T3");

            // Association view for FK_NFZ_UmowaAneks_NFZ_Umowa, read from NFZ_UmowaAneks.
            // Umowa_IDX becomes the NFZ_Umowa reference and ID becomes the NFZ_UmowaAneks
            // reference. Nothing is filtered out, so each annex row is linked to a contract,
            // matching the inner join in index 7. The same table also feeds the file association
            // at index 34.
            if (index == 29)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"nfzEntities.FK_NFZ_UmowaAneks_NFZ_Umowa", 
				@"
    SELECT VALUE -- Constructing FK_NFZ_UmowaAneks_NFZ_Umowa
        drametraModel.FK_NFZ_UmowaAneks_NFZ_Umowa(T3.[FK_NFZ_UmowaAneks_NFZ_Umowa.NFZ_Umowa], T3.[FK_NFZ_UmowaAneks_NFZ_Umowa.NFZ_UmowaAneks])
    FROM (
        SELECT -- Constructing NFZ_Umowa
            CreateRef(nfzEntities.NFZ_Umowa, row(T2.[FK_NFZ_UmowaAneks_NFZ_Umowa.NFZ_Umowa.ID]),drametraModel.NFZ_Umowa) AS [FK_NFZ_UmowaAneks_NFZ_Umowa.NFZ_Umowa], 
            T2.[FK_NFZ_UmowaAneks_NFZ_Umowa.NFZ_UmowaAneks]
        FROM (
            SELECT -- Constructing NFZ_UmowaAneks
                CreateRef(nfzEntities.NFZ_UmowaAneks, row(T1.[FK_NFZ_UmowaAneks_NFZ_Umowa.NFZ_UmowaAneks.ID]),drametraModel.NFZ_UmowaAneks) AS [FK_NFZ_UmowaAneks_NFZ_Umowa.NFZ_UmowaAneks], 
                T1.[FK_NFZ_UmowaAneks_NFZ_Umowa.NFZ_Umowa.ID]
            FROM (
                SELECT 
                    T.Umowa_IDX AS [FK_NFZ_UmowaAneks_NFZ_Umowa.NFZ_Umowa.ID], 
                    T.ID AS [FK_NFZ_UmowaAneks_NFZ_Umowa.NFZ_UmowaAneks.ID], 
                    True AS _from0
                FROM drametraModelStoreContainer.NFZ_UmowaAneks AS T
            ) AS T1
        ) AS T2
    ) AS T3");

            // Association view for FK_NFZ_UmowaKomorka_NFZ_Umowa. Although the association name
            // mentions Komorka, its ends are NFZ_Umowa and NFZ_UmowaPlan, and it reads the
            // NFZ_UmowaPlan table. WHERE T.Umowa_idx IS NOT NULL drops plans without a contract.
            // This matches the optional link that index 9 builds with a left outer join.
            if (index == 30)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"nfzEntities.FK_NFZ_UmowaKomorka_NFZ_Umowa", 
				@"
    SELECT VALUE -- Constructing FK_NFZ_UmowaKomorka_NFZ_Umowa
        drametraModel.FK_NFZ_UmowaKomorka_NFZ_Umowa(T3.[FK_NFZ_UmowaKomorka_NFZ_Umowa.NFZ_Umowa], T3.[FK_NFZ_UmowaKomorka_NFZ_Umowa.NFZ_UmowaPlan])
    FROM (
        SELECT -- Constructing NFZ_Umowa
            CreateRef(nfzEntities.NFZ_Umowa, row(T2.[FK_NFZ_UmowaKomorka_NFZ_Umowa.NFZ_Umowa.ID]),drametraModel.NFZ_Umowa) AS [FK_NFZ_UmowaKomorka_NFZ_Umowa.NFZ_Umowa], 
            T2.[FK_NFZ_UmowaKomorka_NFZ_Umowa.NFZ_UmowaPlan]
        FROM (
            SELECT -- Constructing NFZ_UmowaPlan
                CreateRef(nfzEntities.NFZ_UmowaPlan, row(T1.[FK_NFZ_UmowaKomorka_NFZ_Umowa.NFZ_UmowaPlan.ID]),drametraModel.NFZ_UmowaPlan) AS [FK_NFZ_UmowaKomorka_NFZ_Umowa.NFZ_UmowaPlan], 
                T1.[FK_NFZ_UmowaKomorka_NFZ_Umowa.NFZ_Umowa.ID]
            FROM (
                SELECT 
                    T.Umowa_idx AS [FK_NFZ_UmowaKomorka_NFZ_Umowa.NFZ_Umowa.ID], 
                    T.ID AS [FK_NFZ_UmowaKomorka_NFZ_Umowa.NFZ_UmowaPlan.ID], 
                    True AS _from0
                FROM drametraModelStoreContainer.NFZ_UmowaPlan AS T
                WHERE T.Umowa_idx IS NOT NULL
            ) AS T1
        ) AS T2
    ) AS T3");

            // Association view for FK_NFZ_UmowaOkresyRozliczeniowe_NFZ_Umowa, read from
            // NFZ_UmowaOkresRozliczeniowy. umowa_idx becomes the NFZ_Umowa reference and ID
            // becomes the period reference. Without a null filter, every period row yields an
            // association row. This is the required counterpart of the inner join in index 8.
            if (index == 31)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"nfzEntities.FK_NFZ_UmowaOkresyRozliczeniowe_NFZ_Umowa", 
				@"
    SELECT VALUE -- Constructing FK_NFZ_UmowaOkresyRozliczeniowe_NFZ_Umowa
        drametraModel.FK_NFZ_UmowaOkresyRozliczeniowe_NFZ_Umowa(T3.[FK_NFZ_UmowaOkresyRozliczeniowe_NFZ_Umowa.NFZ_Umowa], T3.[FK_NFZ_UmowaOkresyRozliczeniowe_NFZ_Umowa.NFZ_UmowaOkresRozliczeniowy])
    FROM (
        SELECT -- Constructing NFZ_Umowa
            CreateRef(nfzEntities.NFZ_Umowa, row(T2.[FK_NFZ_UmowaOkresyRozliczeniowe_NFZ_Umowa.NFZ_Umowa.ID]),drametraModel.NFZ_Umowa) AS [FK_NFZ_UmowaOkresyRozliczeniowe_NFZ_Umowa.NFZ_Umowa], 
            T2.[FK_NFZ_UmowaOkresyRozliczeniowe_NFZ_Umowa.NFZ_UmowaOkresRozliczeniowy]
        FROM (
            SELECT -- Constructing NFZ_UmowaOkresRozliczeniowy
                CreateRef(nfzEntities.NFZ_UmowaOkresRozliczeniowy, row(T1.[FK_NFZ_UmowaOkresyRozliczeniowe_NFZ_Umowa.NFZ_UmowaOkresRozliczeniowy.ID]),drametraModel.NFZ_UmowaOkresRozliczeniowy) AS [FK_NFZ_UmowaOkresyRozliczeniowe_NFZ_Umowa.NFZ_UmowaOkresRozliczeniowy], 
                T1.[FK_NFZ_UmowaOkresyRozliczeniowe_NFZ_Umowa.NFZ_Umowa.ID]
            FROM (
                SELECT 
                    T.umowa_idx AS [FK_NFZ_UmowaOkresyRozliczeniowe_NFZ_Umowa.NFZ_Umowa.ID], 
                    T.ID AS [FK_NFZ_UmowaOkresyRozliczeniowe_NFZ_Umowa.NFZ_UmowaOkresRozliczeniowy.ID], 
                    True AS _from0
                FROM drametraModelStoreContainer.NFZ_UmowaOkresRozliczeniowy AS T
            ) AS T1
        ) AS T2
    ) AS T3");

            // Association view for FK_NFZ_UmowaPlanPozycja_NFZ_UmowaPlan, read from
            // NFZ_UmowaPlanPozycja. UmowaPlan_idx becomes the NFZ_UmowaPlan reference. No rows are
            // filtered out, which matches the inner join in index 10 that requires this link. The
            // optional Pakiet link from the same table is handled separately in index 27.
            if (index == 32)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"nfzEntities.FK_NFZ_UmowaPlanPozycja_NFZ_UmowaPlan", 
				@"
    SELECT VALUE -- Constructing FK_NFZ_UmowaPlanPozycja_NFZ_UmowaPlan
        drametraModel.FK_NFZ_UmowaPlanPozycja_NFZ_UmowaPlan(T3.[FK_NFZ_UmowaPlanPozycja_NFZ_UmowaPlan.NFZ_UmowaPlan], T3.[FK_NFZ_UmowaPlanPozycja_NFZ_UmowaPlan.NFZ_UmowaPlanPozycja])
    FROM (
        SELECT -- Constructing NFZ_UmowaPlan
            CreateRef(nfzEntities.NFZ_UmowaPlan, row(T2.[FK_NFZ_UmowaPlanPozycja_NFZ_UmowaPlan.NFZ_UmowaPlan.ID]),drametraModel.NFZ_UmowaPlan) AS [FK_NFZ_UmowaPlanPozycja_NFZ_UmowaPlan.NFZ_UmowaPlan], 
            T2.[FK_NFZ_UmowaPlanPozycja_NFZ_UmowaPlan.NFZ_UmowaPlanPozycja]
        FROM (
            SELECT -- Constructing NFZ_UmowaPlanPozycja
                CreateRef(nfzEntities.NFZ_UmowaPlanPozycja, row(T1.[FK_NFZ_UmowaPlanPozycja_NFZ_UmowaPlan.NFZ_UmowaPlanPozycja.ID]),drametraModel.NFZ_UmowaPlanPozycja) AS [FK_NFZ_UmowaPlanPozycja_NFZ_UmowaPlan.NFZ_UmowaPlanPozycja], 
                T1.[FK_NFZ_UmowaPlanPozycja_NFZ_UmowaPlan.NFZ_UmowaPlan.ID]
            FROM (
                SELECT 
                    T.UmowaPlan_idx AS [FK_NFZ_UmowaPlanPozycja_NFZ_UmowaPlan.NFZ_UmowaPlan.ID], 
                    T.ID AS [FK_NFZ_UmowaPlanPozycja_NFZ_UmowaPlan.NFZ_UmowaPlanPozycja.ID], 
                    True AS _from0
                FROM drametraModelStoreContainer.NFZ_UmowaPlanPozycja AS T
            ) AS T1
        ) AS T2
    ) AS T3");

            // Association view for FK_NFZ_UmowaPozListy_NFZ_Umowa, read from NFZ_UmowaPozListy.
            // umowa_idx becomes the NFZ_Umowa reference, keyed by ID. The list entry's lowercase
            // id becomes its own reference. There is no filter, consistent with index 12's inner
            // join.
            if (index == 33)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"nfzEntities.FK_NFZ_UmowaPozListy_NFZ_Umowa", 
				@"
    SELECT VALUE -- Constructing FK_NFZ_UmowaPozListy_NFZ_Umowa
        drametraModel.FK_NFZ_UmowaPozListy_NFZ_Umowa(T3.[FK_NFZ_UmowaPozListy_NFZ_Umowa.NFZ_Umowa], T3.[FK_NFZ_UmowaPozListy_NFZ_Umowa.NFZ_UmowaPozListy])
    FROM (
        SELECT -- Constructing NFZ_Umowa
            CreateRef(nfzEntities.NFZ_Umowa, row(T2.[FK_NFZ_UmowaPozListy_NFZ_Umowa.NFZ_Umowa.ID]),drametraModel.NFZ_Umowa) AS [FK_NFZ_UmowaPozListy_NFZ_Umowa.NFZ_Umowa], 
            T2.[FK_NFZ_UmowaPozListy_NFZ_Umowa.NFZ_UmowaPozListy]
        FROM (
            SELECT -- Constructing NFZ_UmowaPozListy
                CreateRef(nfzEntities.NFZ_UmowaPozListy, row(T1.[FK_NFZ_UmowaPozListy_NFZ_Umowa.NFZ_UmowaPozListy.id]),drametraModel.NFZ_UmowaPozListy) AS [FK_NFZ_UmowaPozListy_NFZ_Umowa.NFZ_UmowaPozListy], 
                T1.[FK_NFZ_UmowaPozListy_NFZ_Umowa.NFZ_Umowa.ID]
            FROM (
                SELECT 
                    T.umowa_idx AS [FK_NFZ_UmowaPozListy_NFZ_Umowa.NFZ_Umowa.ID], 
                    T.id AS [FK_NFZ_UmowaPozListy_NFZ_Umowa.NFZ_UmowaPozListy.id], 
                    True AS _from0
                FROM drametraModelStoreContainer.NFZ_UmowaPozListy AS T
            ) AS T1
        ) AS T2
    ) AS T3");

            // Association view for FK_NFZ_UmowaAneks_file. The store column xml_file_idx becomes a
            // reference to the file entity keyed by file_id, and the annex ID becomes the
            // NFZ_UmowaAneks reference. Every annex row is included, which matches the first join
            // source T1 of index 7, whose inner joins drop unlinked annexes.
            if (index == 34)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"nfzEntities.FK_NFZ_UmowaAneks_file", 
				@"
    SELECT VALUE -- Constructing FK_NFZ_UmowaAneks_file
        drametraModel.FK_NFZ_UmowaAneks_file(T3.[FK_NFZ_UmowaAneks_file.file], T3.[FK_NFZ_UmowaAneks_file.NFZ_UmowaAneks])
    FROM (
        SELECT -- Constructing file
            CreateRef(nfzEntities.file, row(T2.[FK_NFZ_UmowaAneks_file.file.file_id]),drametraModel.file) AS [FK_NFZ_UmowaAneks_file.file], 
            T2.[FK_NFZ_UmowaAneks_file.NFZ_UmowaAneks]
        FROM (
            SELECT -- Constructing NFZ_UmowaAneks
                CreateRef(nfzEntities.NFZ_UmowaAneks, row(T1.[FK_NFZ_UmowaAneks_file.NFZ_UmowaAneks.ID]),drametraModel.NFZ_UmowaAneks) AS [FK_NFZ_UmowaAneks_file.NFZ_UmowaAneks], 
                T1.[FK_NFZ_UmowaAneks_file.file.file_id]
            FROM (
                SELECT 
                    T.xml_file_idx AS [FK_NFZ_UmowaAneks_file.file.file_id], 
                    T.ID AS [FK_NFZ_UmowaAneks_file.NFZ_UmowaAneks.ID], 
                    True AS _from0
                FROM drametraModelStoreContainer.NFZ_UmowaAneks AS T
            ) AS T1
        ) AS T2
    ) AS T3");

            // Store view for NFZ_ProduktJednostkowy, copying six properties in declared order with
            // no association. The key ID is what index 36 reads through
            // Key(T.NFZ_ProduktJednostkowy).ID when it fills ProduktJednostkowy_IDX in the
            // dependent table.
            if (index == 35)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"drametraModelStoreContainer.NFZ_ProduktJednostkowy", 
				@"
    SELECT VALUE -- Constructing NFZ_ProduktJednostkowy
        [drametraModel.Store].NFZ_ProduktJednostkowy(T1.[NFZ_ProduktJednostkowy.ID], T1.[NFZ_ProduktJednostkowy.kod_jedn], T1.[NFZ_ProduktJednostkowy.rok], T1.[NFZ_ProduktJednostkowy.nazwa], T1.[NFZ_ProduktJednostkowy.spraw_rsm], T1.[NFZ_ProduktJednostkowy.schem_lecz])
    FROM (
        SELECT 
            T.ID AS [NFZ_ProduktJednostkowy.ID], 
            T.kod_jedn AS [NFZ_ProduktJednostkowy.kod_jedn], 
            T.rok AS [NFZ_ProduktJednostkowy.rok], 
            T.nazwa AS [NFZ_ProduktJednostkowy.nazwa], 
            T.spraw_rsm AS [NFZ_ProduktJednostkowy.spraw_rsm], 
            T.schem_lecz AS [NFZ_ProduktJednostkowy.schem_lecz], 
            True AS _from0
        FROM nfzEntities.NFZ_ProduktJednostkowy AS T
    ) AS T1");

            // Store view for NFZ_ProduktJednostkowyParamMiesiac. ProduktJednostkowy_IDX comes from
            // association fk_NFZ_ProduktJednostkowyParamMiesiac_NFZ_ProduktJednostkowy, whose name
            // starts with a lowercase fk and must be spelled that way everywhere. The INNER JOIN
            // writes only parameter rows that have a product link. This matches index 39, which
            // creates a link from every row.
            if (index == 36)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"drametraModelStoreContainer.NFZ_ProduktJednostkowyParamMiesiac", 
				@"
    SELECT VALUE -- Constructing NFZ_ProduktJednostkowyParamMiesiac
        [drametraModel.Store].NFZ_ProduktJednostkowyParamMiesiac(T3.[NFZ_ProduktJednostkowyParamMiesiac.ID], T3.[NFZ_ProduktJednostkowyParamMiesiac.ProduktJednostkowy_IDX], T3.[NFZ_ProduktJednostkowyParamMiesiac.miesiac], T3.[NFZ_ProduktJednostkowyParamMiesiac.kod_katalogu])
    FROM (
        SELECT T1.[NFZ_ProduktJednostkowyParamMiesiac.ID], T1.[NFZ_ProduktJednostkowyParamMiesiac.ProduktJednostkowy_IDX], T2.[NFZ_ProduktJednostkowyParamMiesiac.miesiac], T2.[NFZ_ProduktJednostkowyParamMiesiac.kod_katalogu], T2._from0, T1._from1
        FROM  (
            SELECT 
                Key(T.NFZ_ProduktJednostkowyParamMiesiac).ID AS [NFZ_ProduktJednostkowyParamMiesiac.ID], 
                Key(T.NFZ_ProduktJednostkowy).ID AS [NFZ_ProduktJednostkowyParamMiesiac.ProduktJednostkowy_IDX], 
                True AS _from1
            FROM nfzEntities.fk_NFZ_ProduktJednostkowyParamMiesiac_NFZ_ProduktJednostkowy AS T) AS T1
            INNER JOIN (
            SELECT 
                T.ID AS [NFZ_ProduktJednostkowyParamMiesiac.ID], 
                T.miesiac AS [NFZ_ProduktJednostkowyParamMiesiac.miesiac], 
                T.kod_katalogu AS [NFZ_ProduktJednostkowyParamMiesiac.kod_katalogu], 
                True AS _from0
            FROM nfzEntities.NFZ_ProduktJednostkowyParamMiesiac AS T) AS T2
            ON T1.[NFZ_ProduktJednostkowyParamMiesiac.ID] = T2.[NFZ_ProduktJednostkowyParamMiesiac.ID]
    ) AS T3");

            // Query view for NFZ_ProduktJednostkowy, the inverse of index 35. Each store row
            // becomes one entity with the same six values. It has no relationship clause, because
            // this entity is the referenced end of the fk_ association rather than the holder of
            // the foreign key.
            if (index == 37)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"nfzEntities.NFZ_ProduktJednostkowy", 
				@"
    SELECT VALUE -- Constructing NFZ_ProduktJednostkowy
        drametraModel.NFZ_ProduktJednostkowy(T1.[NFZ_ProduktJednostkowy.ID], T1.[NFZ_ProduktJednostkowy.kod_jedn], T1.[NFZ_ProduktJednostkowy.rok], T1.[NFZ_ProduktJednostkowy.nazwa], T1.[NFZ_ProduktJednostkowy.spraw_rsm], T1.[NFZ_ProduktJednostkowy.schem_lecz])
    FROM (
        SELECT 
            T.ID AS [NFZ_ProduktJednostkowy.ID], 
            T.kod_jedn AS [NFZ_ProduktJednostkowy.kod_jedn], 
            T.rok AS [NFZ_ProduktJednostkowy.rok], 
            T.nazwa AS [NFZ_ProduktJednostkowy.nazwa], 
            T.spraw_rsm AS [NFZ_ProduktJednostkowy.spraw_rsm], 
            T.schem_lecz AS [NFZ_ProduktJednostkowy.schem_lecz], 
            True AS _from0
        FROM drametraModelStoreContainer.NFZ_ProduktJednostkowy AS T
    ) AS T1");

            // Query view for NFZ_ProduktJednostkowyParamMiesiac. The properties ID, miesiac and
            // kod_katalogu go to the constructor. ProduktJednostkowy_IDX is not a property. It
            // only builds the reference to NFZ_ProduktJednostkowy through the lowercase-named fk_
            // association, with this entity's end named NFZ_ProduktJednostkowyParamMiesiac.
            if (index == 38)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"nfzEntities.NFZ_ProduktJednostkowyParamMiesiac", 
				@"
    SELECT VALUE -- Constructing NFZ_ProduktJednostkowyParamMiesiac
        drametraModel.NFZ_ProduktJednostkowyParamMiesiac(T1.[NFZ_ProduktJednostkowyParamMiesiac.ID], T1.[NFZ_ProduktJednostkowyParamMiesiac.miesiac], T1.[NFZ_ProduktJednostkowyParamMiesiac.kod_katalogu]) WITH 
        RELATIONSHIP(CREATEREF(nfzEntities.NFZ_ProduktJednostkowy, ROW(T1.[fk_NFZ_ProduktJednostkowyParamMiesiac_NFZ_ProduktJednostkowy.NFZ_ProduktJednostkowy.ID]),drametraModel.NFZ_ProduktJednostkowy),drametraModel.fk_NFZ_ProduktJednostkowyParamMiesiac_NFZ_ProduktJednostkowy,NFZ_ProduktJednostkowyParamMiesiac,NFZ_ProduktJednostkowy) 
    FROM (
        SELECT 
            T.ID AS [NFZ_ProduktJednostkowyParamMiesiac.ID], 
            T.miesiac AS [NFZ_ProduktJednostkowyParamMiesiac.miesiac], 
            T.kod_katalogu AS [NFZ_ProduktJednostkowyParamMiesiac.kod_katalogu], 
            True AS _from0, 
            T.ProduktJednostkowy_IDX AS [fk_NFZ_ProduktJednostkowyParamMiesiac_NFZ_ProduktJednostkowy.NFZ_ProduktJednostkowy.ID]
        FROM drametraModelStoreContainer.NFZ_ProduktJednostkowyParamMiesiac AS T
    ) AS T1");

            // Association view for the fk_ association between parameter rows and
            // NFZ_ProduktJednostkowy. It reads NFZ_ProduktJednostkowyParamMiesiac, makes a
            // reference from each row's ID and another from ProduktJednostkowy_IDX, and returns
            // the pair in the declared end order. No null filter is applied, matching the inner
            // join in index 36.
            if (index == 39)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"nfzEntities.fk_NFZ_ProduktJednostkowyParamMiesiac_NFZ_ProduktJednostkowy", 
				@"
    SELECT VALUE -- Constructing fk_NFZ_ProduktJednostkowyParamMiesiac_NFZ_ProduktJednostkowy
        drametraModel.fk_NFZ_ProduktJednostkowyParamMiesiac_NFZ_ProduktJednostkowy(T3.[fk_NFZ_ProduktJednostkowyParamMiesiac_NFZ_ProduktJednostkowy.NFZ_ProduktJednostkowy], T3.[fk_NFZ_ProduktJednostkowyParamMiesiac_NFZ_ProduktJednostkowy.NFZ_ProduktJednostkowyParamMiesiac])
    FROM (
        SELECT -- Constructing NFZ_ProduktJednostkowy
            CreateRef(nfzEntities.NFZ_ProduktJednostkowy, row(T2.[fk_NFZ_ProduktJednostkowyParamMiesiac_NFZ_ProduktJednostkowy.NFZ_ProduktJednostkowy.ID]),drametraModel.NFZ_ProduktJednostkowy) AS [fk_NFZ_ProduktJednostkowyParamMiesiac_NFZ_ProduktJednostkowy.NFZ_ProduktJednostkowy], 
            T2.[fk_NFZ_ProduktJednostkowyParamMiesiac_NFZ_ProduktJednostkowy.NFZ_ProduktJednostkowyParamMiesiac]
        FROM (
            SELECT -- Constructing NFZ_ProduktJednostkowyParamMiesiac
                CreateRef(nfzEntities.NFZ_ProduktJednostkowyParamMiesiac, row(T1.[fk_NFZ_ProduktJednostkowyParamMiesiac_NFZ_ProduktJednostkowy.NFZ_ProduktJednostkowyParamMiesiac.ID]),drametraModel.NFZ_ProduktJednostkowyParamMiesiac) AS [fk_NFZ_ProduktJednostkowyParamMiesiac_NFZ_ProduktJednostkowy.NFZ_ProduktJednostkowyParamMiesiac], 
                T1.[fk_NFZ_ProduktJednostkowyParamMiesiac_NFZ_ProduktJednostkowy.NFZ_ProduktJednostkowy.ID]
            FROM (
                SELECT 
                    T.ProduktJednostkowy_IDX AS [fk_NFZ_ProduktJednostkowyParamMiesiac_NFZ_ProduktJednostkowy.NFZ_ProduktJednostkowy.ID], 
                    T.ID AS [fk_NFZ_ProduktJednostkowyParamMiesiac_NFZ_ProduktJednostkowy.NFZ_ProduktJednostkowyParamMiesiac.ID], 
                    True AS _from0
                FROM drametraModelStoreContainer.NFZ_ProduktJednostkowyParamMiesiac AS T
            ) AS T1
        ) AS T2
    ) AS T3");

            // Store view for NFZ_ProduktKontraktowy, a direct copy of ten properties. None of its
            // columns is tied to an association in this container. Its rodzaj_listy is an ordinary
            // scalar with no link to NFZ_UmowaPozListy, even though that entity has a column of
            // the same name.
            if (index == 40)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"drametraModelStoreContainer.NFZ_ProduktKontraktowy", 
				@"
    SELECT VALUE -- Constructing NFZ_ProduktKontraktowy
        [drametraModel.Store].NFZ_ProduktKontraktowy(T1.[NFZ_ProduktKontraktowy.ID], T1.[NFZ_ProduktKontraktowy.rok], T1.[NFZ_ProduktKontraktowy.kod_prod], T1.[NFZ_ProduktKontraktowy.nazwa], T1.[NFZ_ProduktKontraktowy.kod_jedn_rozlicz], T1.[NFZ_ProduktKontraktowy.typ_pozycji_umowy], T1.[NFZ_ProduktKontraktowy.fakt_wykonanie], T1.[NFZ_ProduktKontraktowy.rodzaj_listy], T1.[NFZ_ProduktKontraktowy.typ_spec_rach], T1.[NFZ_ProduktKontraktowy.tryb_hosp])
    FROM (
        SELECT 
            T.ID AS [NFZ_ProduktKontraktowy.ID], 
            T.rok AS [NFZ_ProduktKontraktowy.rok], 
            T.kod_prod AS [NFZ_ProduktKontraktowy.kod_prod], 
            T.nazwa AS [NFZ_ProduktKontraktowy.nazwa], 
            T.kod_jedn_rozlicz AS [NFZ_ProduktKontraktowy.kod_jedn_rozlicz], 
            T.typ_pozycji_umowy AS [NFZ_ProduktKontraktowy.typ_pozycji_umowy], 
            T.fakt_wykonanie AS [NFZ_ProduktKontraktowy.fakt_wykonanie], 
            T.rodzaj_listy AS [NFZ_ProduktKontraktowy.rodzaj_listy], 
            T.typ_spec_rach AS [NFZ_ProduktKontraktowy.typ_spec_rach], 
            T.tryb_hosp AS [NFZ_ProduktKontraktowy.tryb_hosp], 
            True AS _from0
        FROM nfzEntities.NFZ_ProduktKontraktowy AS T
    ) AS T1");

            // Query view for NFZ_ProduktKontraktowy, the inverse of index 40. Each row maps to one
            // entity, and the ten values are passed in the same order as the store view uses. No
            // relationship clause is involved, so adding a foreign key here would require a new
            // association view as well.
            if (index == 41)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"nfzEntities.NFZ_ProduktKontraktowy", 
				@"
    SELECT VALUE -- Constructing NFZ_ProduktKontraktowy
        drametraModel.NFZ_ProduktKontraktowy(T1.[NFZ_ProduktKontraktowy.ID], T1.[NFZ_ProduktKontraktowy.rok], T1.[NFZ_ProduktKontraktowy.kod_prod], T1.[NFZ_ProduktKontraktowy.nazwa], T1.[NFZ_ProduktKontraktowy.kod_jedn_rozlicz], T1.[NFZ_ProduktKontraktowy.typ_pozycji_umowy], T1.[NFZ_ProduktKontraktowy.fakt_wykonanie], T1.[NFZ_ProduktKontraktowy.rodzaj_listy], T1.[NFZ_ProduktKontraktowy.typ_spec_rach], T1.[NFZ_ProduktKontraktowy.tryb_hosp])
    FROM (
        SELECT 
            T.ID AS [NFZ_ProduktKontraktowy.ID], 
            T.rok AS [NFZ_ProduktKontraktowy.rok], 
            T.kod_prod AS [NFZ_ProduktKontraktowy.kod_prod], 
            T.nazwa AS [NFZ_ProduktKontraktowy.nazwa], 
            T.kod_jedn_rozlicz AS [NFZ_ProduktKontraktowy.kod_jedn_rozlicz], 
            T.typ_pozycji_umowy AS [NFZ_ProduktKontraktowy.typ_pozycji_umowy], 
            T.fakt_wykonanie AS [NFZ_ProduktKontraktowy.fakt_wykonanie], 
            T.rodzaj_listy AS [NFZ_ProduktKontraktowy.rodzaj_listy], 
            T.typ_spec_rach AS [NFZ_ProduktKontraktowy.typ_spec_rach], 
            T.tryb_hosp AS [NFZ_ProduktKontraktowy.tryb_hosp], 
            True AS _from0
        FROM drametraModelStoreContainer.NFZ_ProduktKontraktowy AS T
    ) AS T1");

            // Store view for nfz_RodzajSwiadczenia, whose name begins in lowercase and must be
            // kept exactly, since the key string and the type constructor both use it. It copies
            // four properties with no associations and no filtering.
            if (index == 42)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"drametraModelStoreContainer.nfz_RodzajSwiadczenia", 
				@"
    SELECT VALUE -- Constructing nfz_RodzajSwiadczenia
        [drametraModel.Store].nfz_RodzajSwiadczenia(T1.[nfz_RodzajSwiadczenia.id], T1.[nfz_RodzajSwiadczenia.rok], T1.[nfz_RodzajSwiadczenia.kod_rodzaj_swiadcz], T1.[nfz_RodzajSwiadczenia.nazwa_rodzaj_swiadcz])
    FROM (
        SELECT 
            T.id AS [nfz_RodzajSwiadczenia.id], 
            T.rok AS [nfz_RodzajSwiadczenia.rok], 
            T.kod_rodzaj_swiadcz AS [nfz_RodzajSwiadczenia.kod_rodzaj_swiadcz], 
            T.nazwa_rodzaj_swiadcz AS [nfz_RodzajSwiadczenia.nazwa_rodzaj_swiadcz], 
            True AS _from0
        FROM nfzEntities.nfz_RodzajSwiadczenia AS T
    ) AS T1");

            // Query view for nfz_RodzajSwiadczenia, the inverse of index 42. Every store row
            // becomes one entity with id, rok, kod_rodzaj_swiadcz and nazwa_rodzaj_swiadcz in that
            // order.
            if (index == 43)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"nfzEntities.nfz_RodzajSwiadczenia", 
				@"
    SELECT VALUE -- Constructing nfz_RodzajSwiadczenia
        drametraModel.nfz_RodzajSwiadczenia(T1.[nfz_RodzajSwiadczenia.id], T1.[nfz_RodzajSwiadczenia.rok], T1.[nfz_RodzajSwiadczenia.kod_rodzaj_swiadcz], T1.[nfz_RodzajSwiadczenia.nazwa_rodzaj_swiadcz])
    FROM (
        SELECT 
            T.id AS [nfz_RodzajSwiadczenia.id], 
            T.rok AS [nfz_RodzajSwiadczenia.rok], 
            T.kod_rodzaj_swiadcz AS [nfz_RodzajSwiadczenia.kod_rodzaj_swiadcz], 
            T.nazwa_rodzaj_swiadcz AS [nfz_RodzajSwiadczenia.nazwa_rodzaj_swiadcz], 
            True AS _from0
        FROM drametraModelStoreContainer.nfz_RodzajSwiadczenia AS T
    ) AS T1");

            // Store view for NFZ_gruper, copying sixteen properties positionally. dictionary_idx
            // and the other _idx-style columns are plain scalars here, because no association in
            // this container covers them. The constructor argument order must follow the store
            // type's declared column order, or values land in the wrong columns.
            if (index == 44)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"drametraModelStoreContainer.NFZ_gruper", 
				@"
    SELECT VALUE -- Constructing NFZ_gruper
        [drametraModel.Store].NFZ_gruper(T1.[NFZ_gruper.ID], T1.[NFZ_gruper.typ], T1.[NFZ_gruper.gruper_symbol], T1.[NFZ_gruper.algorythm_version], T1.[NFZ_gruper.procedures_version], T1.[NFZ_gruper.kod_swiadcz], T1.[NFZ_gruper.kod_swiadcz_nazwa], T1.[NFZ_gruper.symbol], T1.[NFZ_gruper.opis], T1.[NFZ_gruper.il_pkt], T1.[NFZ_gruper.kod_type], T1.[NFZ_gruper.date_from], T1.[NFZ_gruper.date_to], T1.[NFZ_gruper.active], T1.[NFZ_gruper.dictionary_idx], T1.[NFZ_gruper.conditions])
    FROM (
        SELECT 
            T.ID AS [NFZ_gruper.ID], 
            T.typ AS [NFZ_gruper.typ], 
            T.gruper_symbol AS [NFZ_gruper.gruper_symbol], 
            T.algorythm_version AS [NFZ_gruper.algorythm_version], 
            T.procedures_version AS [NFZ_gruper.procedures_version], 
            T.kod_swiadcz AS [NFZ_gruper.kod_swiadcz], 
            T.kod_swiadcz_nazwa AS [NFZ_gruper.kod_swiadcz_nazwa], 
            T.symbol AS [NFZ_gruper.symbol], 
            T.opis AS [NFZ_gruper.opis], 
            T.il_pkt AS [NFZ_gruper.il_pkt], 
            T.kod_type AS [NFZ_gruper.kod_type], 
            T.date_from AS [NFZ_gruper.date_from], 
            T.date_to AS [NFZ_gruper.date_to], 
            T.active AS [NFZ_gruper.active], 
            T.dictionary_idx AS [NFZ_gruper.dictionary_idx], 
            T.conditions AS [NFZ_gruper.conditions], 
            True AS _from0
        FROM nfzEntities.NFZ_gruper AS T
    ) AS T1");

            // Query view for NFZ_gruper, the inverse of index 44. It maps each row to one entity
            // with the same sixteen values in the same order. The two lists must change together
            // whenever a column is added.
            if (index == 45)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"nfzEntities.NFZ_gruper", 
				@"
    SELECT VALUE -- Constructing NFZ_gruper
        drametraModel.NFZ_gruper(T1.[NFZ_gruper.ID], T1.[NFZ_gruper.typ], T1.[NFZ_gruper.gruper_symbol], T1.[NFZ_gruper.algorythm_version], T1.[NFZ_gruper.procedures_version], T1.[NFZ_gruper.kod_swiadcz], T1.[NFZ_gruper.kod_swiadcz_nazwa], T1.[NFZ_gruper.symbol], T1.[NFZ_gruper.opis], T1.[NFZ_gruper.il_pkt], T1.[NFZ_gruper.kod_type], T1.[NFZ_gruper.date_from], T1.[NFZ_gruper.date_to], T1.[NFZ_gruper.active], T1.[NFZ_gruper.dictionary_idx], T1.[NFZ_gruper.conditions])
    FROM (
        SELECT 
            T.ID AS [NFZ_gruper.ID], 
            T.typ AS [NFZ_gruper.typ], 
            T.gruper_symbol AS [NFZ_gruper.gruper_symbol], 
            T.algorythm_version AS [NFZ_gruper.algorythm_version], 
            T.procedures_version AS [NFZ_gruper.procedures_version], 
            T.kod_swiadcz AS [NFZ_gruper.kod_swiadcz], 
            T.kod_swiadcz_nazwa AS [NFZ_gruper.kod_swiadcz_nazwa], 
            T.symbol AS [NFZ_gruper.symbol], 
            T.opis AS [NFZ_gruper.opis], 
            T.il_pkt AS [NFZ_gruper.il_pkt], 
            T.kod_type AS [NFZ_gruper.kod_type], 
            T.date_from AS [NFZ_gruper.date_from], 
            T.date_to AS [NFZ_gruper.date_to], 
            T.active AS [NFZ_gruper.active], 
            T.dictionary_idx AS [NFZ_gruper.dictionary_idx], 
            T.conditions AS [NFZ_gruper.conditions], 
            True AS _from0
        FROM drametraModelStoreContainer.NFZ_gruper AS T
    ) AS T1");

            // Store view for NFZ_gruper_listy_icd9, copying five properties with no associations.
            // dictionary_idx is stored as a plain value rather than resolved through any
            // relationship.
            if (index == 46)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"drametraModelStoreContainer.NFZ_gruper_listy_icd9", 
				@"
    SELECT VALUE -- Constructing NFZ_gruper_listy_icd9
        [drametraModel.Store].NFZ_gruper_listy_icd9(T1.[NFZ_gruper_listy_icd9.ID], T1.[NFZ_gruper_listy_icd9.kod_listy], T1.[NFZ_gruper_listy_icd9.kod], T1.[NFZ_gruper_listy_icd9.ranga], T1.[NFZ_gruper_listy_icd9.dictionary_idx])
    FROM (
        SELECT 
            T.ID AS [NFZ_gruper_listy_icd9.ID], 
            T.kod_listy AS [NFZ_gruper_listy_icd9.kod_listy], 
            T.kod AS [NFZ_gruper_listy_icd9.kod], 
            T.ranga AS [NFZ_gruper_listy_icd9.ranga], 
            T.dictionary_idx AS [NFZ_gruper_listy_icd9.dictionary_idx], 
            True AS _from0
        FROM nfzEntities.NFZ_gruper_listy_icd9 AS T
    ) AS T1");

            // Query view for NFZ_gruper_listy_icd9, the inverse of index 46. It produces one
            // entity per row with ID, kod_listy, kod, ranga and dictionary_idx.
            if (index == 47)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"nfzEntities.NFZ_gruper_listy_icd9", 
				@"
    SELECT VALUE -- Constructing NFZ_gruper_listy_icd9
        drametraModel.NFZ_gruper_listy_icd9(T1.[NFZ_gruper_listy_icd9.ID], T1.[NFZ_gruper_listy_icd9.kod_listy], T1.[NFZ_gruper_listy_icd9.kod], T1.[NFZ_gruper_listy_icd9.ranga], T1.[NFZ_gruper_listy_icd9.dictionary_idx])
    FROM (
        SELECT 
            T.ID AS [NFZ_gruper_listy_icd9.ID], 
            T.kod_listy AS [NFZ_gruper_listy_icd9.kod_listy], 
            T.kod AS [NFZ_gruper_listy_icd9.kod], 
            T.ranga AS [NFZ_gruper_listy_icd9.ranga], 
            T.dictionary_idx AS [NFZ_gruper_listy_icd9.dictionary_idx], 
            True AS _from0
        FROM drametraModelStoreContainer.NFZ_gruper_listy_icd9 AS T
    ) AS T1");

            // Store view for NFZ_Procedura. swiadczenie_idx is filled from the NFZ_Swiadczenie end
            // of association FK_NFZ_Procedura_NFZ_Swiadczenie, and the INNER JOIN drops any
            // procedure without it. Other _idx columns, namely visit_icd9_idx,
            // pierwotne_swiadczenie_idx and rozliczenie_idx, are copied as plain scalars and are
            // not tied to associations here.
            if (index == 48)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"drametraModelStoreContainer.NFZ_Procedura", 
				@"
    SELECT VALUE -- Constructing NFZ_Procedura
        [drametraModel.Store].NFZ_Procedura(T3.[NFZ_Procedura.ID], T3.[NFZ_Procedura.visit_icd9_idx], T3.[NFZ_Procedura.swiadczenie_idx], T3.[NFZ_Procedura.pierwotne_swiadczenie_idx], T3.[NFZ_Procedura.krotnosc], T3.[NFZ_Procedura.data], T3.[NFZ_Procedura.do_rozliczenia], T3.[NFZ_Procedura.rozliczenie_idx], T3.[NFZ_Procedura.grupa_id], T3.[NFZ_Procedura.rozliczone], T3.[NFZ_Procedura.usuniete])
    FROM (
        SELECT T1.[NFZ_Procedura.ID], T2.[NFZ_Procedura.visit_icd9_idx], T1.[NFZ_Procedura.swiadczenie_idx], T2.[NFZ_Procedura.pierwotne_swiadczenie_idx], T2.[NFZ_Procedura.krotnosc], T2.[NFZ_Procedura.data], T2.[NFZ_Procedura.do_rozliczenia], T2.[NFZ_Procedura.rozliczenie_idx], T2.[NFZ_Procedura.grupa_id], T2.[NFZ_Procedura.rozliczone], T2.[NFZ_Procedura.usuniete], T2._from0, T1._from1
        FROM  (
            SELECT 
                Key(T.NFZ_Procedura).ID AS [NFZ_Procedura.ID], 
                Key(T.NFZ_Swiadczenie).ID AS [NFZ_Procedura.swiadczenie_idx], 
                True AS _from1
            FROM nfzEntities.FK_NFZ_Procedura_NFZ_Swiadczenie AS T) AS T1
            INNER JOIN (
            SELECT 
                T.ID AS [NFZ_Procedura.ID], 
                T.visit_icd9_idx AS [NFZ_Procedura.visit_icd9_idx], 
                T.pierwotne_swiadczenie_idx AS [NFZ_Procedura.pierwotne_swiadczenie_idx], 
                T.krotnosc AS [NFZ_Procedura.krotnosc], 
                T.data AS [NFZ_Procedura.data], 
                T.do_rozliczenia AS [NFZ_Procedura.do_rozliczenia], 
                T.rozliczenie_idx AS [NFZ_Procedura.rozliczenie_idx], 
                T.grupa_id AS [NFZ_Procedura.grupa_id], 
                T.rozliczone AS [NFZ_Procedura.rozliczone], 
                T.usuniete AS [NFZ_Procedura.usuniete], 
                True AS _from0
            FROM nfzEntities.NFZ_Procedura AS T) AS T2
            ON T1.[NFZ_Procedura.ID] = T2.[NFZ_Procedura.ID]
    ) AS T3");

            // Store view for NFZ_Swiadczenie. zestaw_idx comes from the NFZ_Zestaw end of
            // association FK_NFZ_Swiadczenie_NFZ_Zestaw, joined INNER, so it is required.
            // nfz_komorka_idx and staff_idx come straight from entity properties and are not
            // checked against NFZ_Komorka or any other set in this container.
            if (index == 49)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"drametraModelStoreContainer.NFZ_Swiadczenie", 
				@"
    SELECT VALUE -- Constructing NFZ_Swiadczenie
        [drametraModel.Store].NFZ_Swiadczenie(T3.[NFZ_Swiadczenie.ID], T3.[NFZ_Swiadczenie.zestaw_idx], T3.[NFZ_Swiadczenie.nfz_komorka_idx], T3.[NFZ_Swiadczenie.staff_idx], T3.[NFZ_Swiadczenie.nr_wersji_slow_swiad], T3.[NFZ_Swiadczenie.kod_swiadczenia], T3.[NFZ_Swiadczenie.podtyp_swiadcz], T3.[NFZ_Swiadczenie.data_od], T3.[NFZ_Swiadczenie.data_do], T3.[NFZ_Swiadczenie.tryb_przyjecia], T3.[NFZ_Swiadczenie.dni_lecz], T3.[NFZ_Swiadczenie.export_nfz], T3.[NFZ_Swiadczenie.usun])
    FROM (
        SELECT T1.[NFZ_Swiadczenie.ID], T1.[NFZ_Swiadczenie.zestaw_idx], T2.[NFZ_Swiadczenie.nfz_komorka_idx], T2.[NFZ_Swiadczenie.staff_idx], T2.[NFZ_Swiadczenie.nr_wersji_slow_swiad], T2.[NFZ_Swiadczenie.kod_swiadczenia], T2.[NFZ_Swiadczenie.podtyp_swiadcz], T2.[NFZ_Swiadczenie.data_od], T2.[NFZ_Swiadczenie.data_do], T2.[NFZ_Swiadczenie.tryb_przyjecia], T2.[NFZ_Swiadczenie.dni_lecz], T2.[NFZ_Swiadczenie.export_nfz], T2.[NFZ_Swiadczenie.usun], T2._from0, T1._from1
        FROM  (
            SELECT 
                Key(T.NFZ_Swiadczenie).ID AS [NFZ_Swiadczenie.ID], 
                Key(T.NFZ_Zestaw).ID AS [NFZ_Swiadczenie.zestaw_idx], 
                True AS _from1
            FROM nfzEntities.FK_NFZ_Swiadczenie_NFZ_Zestaw AS T) AS T1
            INNER JOIN (
            SELECT 
                T.ID AS [NFZ_Swiadczenie.ID], 
                T.nfz_komorka_idx AS [NFZ_Swiadczenie.nfz_komorka_idx], 
                T.staff_idx AS [NFZ_Swiadczenie.staff_idx], 
                T.nr_wersji_slow_swiad AS [NFZ_Swiadczenie.nr_wersji_slow_swiad], 
                T.kod_swiadczenia AS [NFZ_Swiadczenie.kod_swiadczenia], 
                T.podtyp_swiadcz AS [NFZ_Swiadczenie.podtyp_swiadcz], 
                T.data_od AS [NFZ_Swiadczenie.data_od], 
                T.data_do AS [NFZ_Swiadczenie.data_do], 
                T.tryb_przyjecia AS [NFZ_Swiadczenie.tryb_przyjecia], 
                T.dni_lecz AS [NFZ_Swiadczenie.dni_lecz], 
                T.export_nfz AS [NFZ_Swiadczenie.export_nfz], 
                T.usun AS [NFZ_Swiadczenie.usun], 
                True AS _from0
            FROM nfzEntities.NFZ_Swiadczenie AS T) AS T2
            ON T1.[NFZ_Swiadczenie.ID] = T2.[NFZ_Swiadczenie.ID]
    ) AS T3");

            // Store view for NFZ_Zestaw, copying eighteen properties with no associations. Columns
            // such as patient_idx and referral_idx are plain values. Column names are used exactly
            // as declared, including nr_wesji_exp, because each alias must match the property it
            // reads.
            if (index == 50)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"drametraModelStoreContainer.NFZ_Zestaw", 
				@"
    SELECT VALUE -- Constructing NFZ_Zestaw
        [drametraModel.Store].NFZ_Zestaw(T1.[NFZ_Zestaw.ID], T1.[NFZ_Zestaw.patient_idx], T1.[NFZ_Zestaw.id_inst], T1.[NFZ_Zestaw.nr_wersji], T1.[NFZ_Zestaw.nr_wesji_exp], T1.[NFZ_Zestaw.nr_wersji_rozl], T1.[NFZ_Zestaw.nr_wersji_rozl_exp], T1.[NFZ_Zestaw.typ], T1.[NFZ_Zestaw.usun], T1.[NFZ_Zestaw.mom_wprow], T1.[NFZ_Zestaw.mom_modyf], T1.[NFZ_Zestaw.swiad_ratuj_zycie], T1.[NFZ_Zestaw.charakter], T1.[NFZ_Zestaw.id_osoby], T1.[NFZ_Zestaw.typ_osoby], T1.[NFZ_Zestaw.typ_id], T1.[NFZ_Zestaw.referral_idx], T1.[NFZ_Zestaw.status_zest])
    FROM (
        SELECT 
            T.ID AS [NFZ_Zestaw.ID], 
            T.patient_idx AS [NFZ_Zestaw.patient_idx], 
            T.id_inst AS [NFZ_Zestaw.id_inst], 
            T.nr_wersji AS [NFZ_Zestaw.nr_wersji], 
            T.nr_wesji_exp AS [NFZ_Zestaw.nr_wesji_exp], 
            T.nr_wersji_rozl AS [NFZ_Zestaw.nr_wersji_rozl], 
            T.nr_wersji_rozl_exp AS [NFZ_Zestaw.nr_wersji_rozl_exp], 
            T.typ AS [NFZ_Zestaw.typ], 
            T.usun AS [NFZ_Zestaw.usun], 
            T.mom_wprow AS [NFZ_Zestaw.mom_wprow], 
            T.mom_modyf AS [NFZ_Zestaw.mom_modyf], 
            T.swiad_ratuj_zycie AS [NFZ_Zestaw.swiad_ratuj_zycie], 
            T.charakter AS [NFZ_Zestaw.charakter], 
            T.id_osoby AS [NFZ_Zestaw.id_osoby], 
            T.typ_osoby AS [NFZ_Zestaw.typ_osoby], 
            T.typ_id AS [NFZ_Zestaw.typ_id], 
            T.referral_idx AS [NFZ_Zestaw.referral_idx], 
            T.status_zest AS [NFZ_Zestaw.status_zest], 
            True AS _from0
        FROM nfzEntities.NFZ_Zestaw AS T
    ) AS T1");

            // Query view for NFZ_Procedura. Ten scalar properties go to the constructor.
            // swiadczenie_idx is dropped from the property list and used to build the reference to
            // NFZ_Swiadczenie through FK_NFZ_Procedura_NFZ_Swiadczenie. This mirrors how index 48
            // rebuilds that column from the association.
            if (index == 51)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"nfzEntities.NFZ_Procedura", 
				@"
    SELECT VALUE -- Constructing NFZ_Procedura
        drametraModel.NFZ_Procedura(T1.[NFZ_Procedura.ID], T1.[NFZ_Procedura.visit_icd9_idx], T1.[NFZ_Procedura.pierwotne_swiadczenie_idx], T1.[NFZ_Procedura.krotnosc], T1.[NFZ_Procedura.data], T1.[NFZ_Procedura.do_rozliczenia], T1.[NFZ_Procedura.rozliczenie_idx], T1.[NFZ_Procedura.grupa_id], T1.[NFZ_Procedura.rozliczone], T1.[NFZ_Procedura.usuniete]) WITH 
        RELATIONSHIP(CREATEREF(nfzEntities.NFZ_Swiadczenie, ROW(T1.[FK_NFZ_Procedura_NFZ_Swiadczenie.NFZ_Swiadczenie.ID]),drametraModel.NFZ_Swiadczenie),drametraModel.FK_NFZ_Procedura_NFZ_Swiadczenie,NFZ_Procedura,NFZ_Swiadczenie) 
    FROM (
        SELECT 
            T.ID AS [NFZ_Procedura.ID], 
            T.visit_icd9_idx AS [NFZ_Procedura.visit_icd9_idx], 
            T.pierwotne_swiadczenie_idx AS [NFZ_Procedura.pierwotne_swiadczenie_idx], 
            T.krotnosc AS [NFZ_Procedura.krotnosc], 
            T.data AS [NFZ_Procedura.data], 
            T.do_rozliczenia AS [NFZ_Procedura.do_rozliczenia], 
            T.rozliczenie_idx AS [NFZ_Procedura.rozliczenie_idx], 
            T.grupa_id AS [NFZ_Procedura.grupa_id], 
            T.rozliczone AS [NFZ_Procedura.rozliczone], 
            T.usuniete AS [NFZ_Procedura.usuniete], 
            True AS _from0, 
            T.swiadczenie_idx AS [FK_NFZ_Procedura_NFZ_Swiadczenie.NFZ_Swiadczenie.ID]
        FROM drametraModelStoreContainer.NFZ_Procedura AS T
    ) AS T1");

            // Query view for NFZ_Swiadczenie. Twelve properties form the entity, and zestaw_idx
            // becomes the reference to NFZ_Zestaw. nfz_komorka_idx stays a scalar property rather
            // than a reference, so no navigation to NFZ_Komorka is created from here.
            if (index == 52)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"nfzEntities.NFZ_Swiadczenie", 
				@"
    SELECT VALUE -- Constructing NFZ_Swiadczenie
        drametraModel.NFZ_Swiadczenie(T1.[NFZ_Swiadczenie.ID], T1.[NFZ_Swiadczenie.nfz_komorka_idx], T1.[NFZ_Swiadczenie.staff_idx], T1.[NFZ_Swiadczenie.nr_wersji_slow_swiad], T1.[NFZ_Swiadczenie.kod_swiadczenia], T1.[NFZ_Swiadczenie.podtyp_swiadcz], T1.[NFZ_Swiadczenie.data_od], T1.[NFZ_Swiadczenie.data_do], T1.[NFZ_Swiadczenie.tryb_przyjecia], T1.[NFZ_Swiadczenie.dni_lecz], T1.[NFZ_Swiadczenie.export_nfz], T1.[NFZ_Swiadczenie.usun]) WITH 
        RELATIONSHIP(CREATEREF(nfzEntities.NFZ_Zestaw, ROW(T1.[FK_NFZ_Swiadczenie_NFZ_Zestaw.NFZ_Zestaw.ID]),drametraModel.NFZ_Zestaw),drametraModel.FK_NFZ_Swiadczenie_NFZ_Zestaw,NFZ_Swiadczenie,NFZ_Zestaw) 
    FROM (
        SELECT 
            T.ID AS [NFZ_Swiadczenie.ID], 
            T.nfz_komorka_idx AS [NFZ_Swiadczenie.nfz_komorka_idx], 
            T.staff_idx AS [NFZ_Swiadczenie.staff_idx], 
            T.nr_wersji_slow_swiad AS [NFZ_Swiadczenie.nr_wersji_slow_swiad], 
            T.kod_swiadczenia AS [NFZ_Swiadczenie.kod_swiadczenia], 
            T.podtyp_swiadcz AS [NFZ_Swiadczenie.podtyp_swiadcz], 
            T.data_od AS [NFZ_Swiadczenie.data_od], 
            T.data_do AS [NFZ_Swiadczenie.data_do], 
            T.tryb_przyjecia AS [NFZ_Swiadczenie.tryb_przyjecia], 
            T.dni_lecz AS [NFZ_Swiadczenie.dni_lecz], 
            T.export_nfz AS [NFZ_Swiadczenie.export_nfz], 
            T.usun AS [NFZ_Swiadczenie.usun], 
            True AS _from0, 
            T.zestaw_idx AS [FK_NFZ_Swiadczenie_NFZ_Zestaw.NFZ_Zestaw.ID]
        FROM drametraModelStoreContainer.NFZ_Swiadczenie AS T
    ) AS T1");

            // Query view for NFZ_Zestaw, the inverse of index 50. It builds one entity per row
            // with the same eighteen values in the same order. There is no relationship clause,
            // because NFZ_Zestaw is only the referenced end of FK_NFZ_Swiadczenie_NFZ_Zestaw.
            if (index == 53)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"nfzEntities.NFZ_Zestaw", 
				@"
    SELECT VALUE -- Constructing NFZ_Zestaw
        drametraModel.NFZ_Zestaw(T1.[NFZ_Zestaw.ID], T1.[NFZ_Zestaw.patient_idx], T1.[NFZ_Zestaw.id_inst], T1.[NFZ_Zestaw.nr_wersji], T1.[NFZ_Zestaw.nr_wesji_exp], T1.[NFZ_Zestaw.nr_wersji_rozl], T1.[NFZ_Zestaw.nr_wersji_rozl_exp], T1.[NFZ_Zestaw.typ], T1.[NFZ_Zestaw.usun], T1.[NFZ_Zestaw.mom_wprow], T1.[NFZ_Zestaw.mom_modyf], T1.[NFZ_Zestaw.swiad_ratuj_zycie], T1.[NFZ_Zestaw.charakter], T1.[NFZ_Zestaw.id_osoby], T1.[NFZ_Zestaw.typ_osoby], T1.[NFZ_Zestaw.typ_id], T1.[NFZ_Zestaw.referral_idx], T1.[NFZ_Zestaw.status_zest])
    FROM (
        SELECT 
            T.ID AS [NFZ_Zestaw.ID], 
            T.patient_idx AS [NFZ_Zestaw.patient_idx], 
            T.id_inst AS [NFZ_Zestaw.id_inst], 
            T.nr_wersji AS [NFZ_Zestaw.nr_wersji], 
            T.nr_wesji_exp AS [NFZ_Zestaw.nr_wesji_exp], 
            T.nr_wersji_rozl AS [NFZ_Zestaw.nr_wersji_rozl], 
            T.nr_wersji_rozl_exp AS [NFZ_Zestaw.nr_wersji_rozl_exp], 
            T.typ AS [NFZ_Zestaw.typ], 
            T.usun AS [NFZ_Zestaw.usun], 
            T.mom_wprow AS [NFZ_Zestaw.mom_wprow], 
            T.mom_modyf AS [NFZ_Zestaw.mom_modyf], 
            T.swiad_ratuj_zycie AS [NFZ_Zestaw.swiad_ratuj_zycie], 
            T.charakter AS [NFZ_Zestaw.charakter], 
            T.id_osoby AS [NFZ_Zestaw.id_osoby], 
            T.typ_osoby AS [NFZ_Zestaw.typ_osoby], 
            T.typ_id AS [NFZ_Zestaw.typ_id], 
            T.referral_idx AS [NFZ_Zestaw.referral_idx], 
            T.status_zest AS [NFZ_Zestaw.status_zest], 
            True AS _from0
        FROM drametraModelStoreContainer.NFZ_Zestaw AS T
    ) AS T1");

            // Association view for FK_NFZ_Procedura_NFZ_Swiadczenie, read from NFZ_Procedura.
            // swiadczenie_idx becomes the NFZ_Swiadczenie reference and ID becomes the
            // NFZ_Procedura reference. No null filter is applied, consistent with the inner join
            // in index 48.
            if (index == 54)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"nfzEntities.FK_NFZ_Procedura_NFZ_Swiadczenie", 
				@"
    SELECT VALUE -- Constructing FK_NFZ_Procedura_NFZ_Swiadczenie
        drametraModel.FK_NFZ_Procedura_NFZ_Swiadczenie(T3.[FK_NFZ_Procedura_NFZ_Swiadczenie.NFZ_Swiadczenie], T3.[FK_NFZ_Procedura_NFZ_Swiadczenie.NFZ_Procedura])
    FROM (
        SELECT -- Constructing NFZ_Swiadczenie
            CreateRef(nfzEntities.NFZ_Swiadczenie, row(T2.[FK_NFZ_Procedura_NFZ_Swiadczenie.NFZ_Swiadczenie.ID]),drametraModel.NFZ_Swiadczenie) AS [FK_NFZ_Procedura_NFZ_Swiadczenie.NFZ_Swiadczenie], 
            T2.[FK_NFZ_Procedura_NFZ_Swiadczenie.NFZ_Procedura]
        FROM (
            SELECT -- Constructing NFZ_Procedura
                CreateRef(nfzEntities.NFZ_Procedura, row(T1.[FK_NFZ_Procedura_NFZ_Swiadczenie.NFZ_Procedura.ID]),drametraModel.NFZ_Procedura) AS [FK_NFZ_Procedura_NFZ_Swiadczenie.NFZ_Procedura], 
                T1.[FK_NFZ_Procedura_NFZ_Swiadczenie.NFZ_Swiadczenie.ID]
            FROM (
                SELECT 
                    T.swiadczenie_idx AS [FK_NFZ_Procedura_NFZ_Swiadczenie.NFZ_Swiadczenie.ID], 
                    T.ID AS [FK_NFZ_Procedura_NFZ_Swiadczenie.NFZ_Procedura.ID], 
                    True AS _from0
                FROM drametraModelStoreContainer.NFZ_Procedura AS T
            ) AS T1
        ) AS T2
    ) AS T3");

            // Association view for FK_NFZ_Swiadczenie_NFZ_Zestaw, read from NFZ_Swiadczenie.
            // zestaw_idx becomes the NFZ_Zestaw reference. Every row is included, which matches
            // index 49 requiring the link through its inner join.
            if (index == 55)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"nfzEntities.FK_NFZ_Swiadczenie_NFZ_Zestaw", 
				@"
    SELECT VALUE -- Constructing FK_NFZ_Swiadczenie_NFZ_Zestaw
        drametraModel.FK_NFZ_Swiadczenie_NFZ_Zestaw(T3.[FK_NFZ_Swiadczenie_NFZ_Zestaw.NFZ_Zestaw], T3.[FK_NFZ_Swiadczenie_NFZ_Zestaw.NFZ_Swiadczenie])
    FROM (
        SELECT -- Constructing NFZ_Zestaw
            CreateRef(nfzEntities.NFZ_Zestaw, row(T2.[FK_NFZ_Swiadczenie_NFZ_Zestaw.NFZ_Zestaw.ID]),drametraModel.NFZ_Zestaw) AS [FK_NFZ_Swiadczenie_NFZ_Zestaw.NFZ_Zestaw], 
            T2.[FK_NFZ_Swiadczenie_NFZ_Zestaw.NFZ_Swiadczenie]
        FROM (
            SELECT -- Constructing NFZ_Swiadczenie
                CreateRef(nfzEntities.NFZ_Swiadczenie, row(T1.[FK_NFZ_Swiadczenie_NFZ_Zestaw.NFZ_Swiadczenie.ID]),drametraModel.NFZ_Swiadczenie) AS [FK_NFZ_Swiadczenie_NFZ_Zestaw.NFZ_Swiadczenie], 
                T1.[FK_NFZ_Swiadczenie_NFZ_Zestaw.NFZ_Zestaw.ID]
            FROM (
                SELECT 
                    T.zestaw_idx AS [FK_NFZ_Swiadczenie_NFZ_Zestaw.NFZ_Zestaw.ID], 
                    T.ID AS [FK_NFZ_Swiadczenie_NFZ_Zestaw.NFZ_Swiadczenie.ID], 
                    True AS _from0
                FROM drametraModelStoreContainer.NFZ_Swiadczenie AS T
            ) AS T1
        ) AS T2
    ) AS T3");

            // Store view for NFZ_Przyczyna, copying six properties. swiadczenie_idx is a plain
            // scalar here. No association ties it to NFZ_Swiadczenie, so neither index 57 nor any
            // association view creates a navigation reference from it.
            if (index == 56)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"drametraModelStoreContainer.NFZ_Przyczyna", 
				@"
    SELECT VALUE -- Constructing NFZ_Przyczyna
        [drametraModel.Store].NFZ_Przyczyna(T1.[NFZ_Przyczyna.ID], T1.[NFZ_Przyczyna.swiadczenie_idx], T1.[NFZ_Przyczyna.kod], T1.[NFZ_Przyczyna.kod_nazwa], T1.[NFZ_Przyczyna.typ], T1.[NFZ_Przyczyna.usuniete])
    FROM (
        SELECT 
            T.ID AS [NFZ_Przyczyna.ID], 
            T.swiadczenie_idx AS [NFZ_Przyczyna.swiadczenie_idx], 
            T.kod AS [NFZ_Przyczyna.kod], 
            T.kod_nazwa AS [NFZ_Przyczyna.kod_nazwa], 
            T.typ AS [NFZ_Przyczyna.typ], 
            T.usuniete AS [NFZ_Przyczyna.usuniete], 
            True AS _from0
        FROM nfzEntities.NFZ_Przyczyna AS T
    ) AS T1");

            // Query view for NFZ_Przyczyna, the inverse of index 56. It keeps swiadczenie_idx as
            // an ordinary property in the constructor, unlike the foreign keys of entities such as
            // NFZ_Procedura, which become relationship references instead.
            if (index == 57)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"nfzEntities.NFZ_Przyczyna", 
				@"
    SELECT VALUE -- Constructing NFZ_Przyczyna
        drametraModel.NFZ_Przyczyna(T1.[NFZ_Przyczyna.ID], T1.[NFZ_Przyczyna.swiadczenie_idx], T1.[NFZ_Przyczyna.kod], T1.[NFZ_Przyczyna.kod_nazwa], T1.[NFZ_Przyczyna.typ], T1.[NFZ_Przyczyna.usuniete])
    FROM (
        SELECT 
            T.ID AS [NFZ_Przyczyna.ID], 
            T.swiadczenie_idx AS [NFZ_Przyczyna.swiadczenie_idx], 
            T.kod AS [NFZ_Przyczyna.kod], 
            T.kod_nazwa AS [NFZ_Przyczyna.kod_nazwa], 
            T.typ AS [NFZ_Przyczyna.typ], 
            T.usuniete AS [NFZ_Przyczyna.usuniete], 
            True AS _from0
        FROM drametraModelStoreContainer.NFZ_Przyczyna AS T
    ) AS T1");

            // Store view for NFZ_rozliczenie_status, copying four properties. Its query
            // counterpart is index 64 rather than the next index. Index numbers only enumerate
            // views for the framework; they do not need to pair store and conceptual views side by
            // side.
            if (index == 58)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"drametraModelStoreContainer.NFZ_rozliczenie_status", 
				@"
    SELECT VALUE -- Constructing NFZ_rozliczenie_status
        [drametraModel.Store].NFZ_rozliczenie_status(T1.[NFZ_rozliczenie_status.ID], T1.[NFZ_rozliczenie_status.kod], T1.[NFZ_rozliczenie_status.nazwa], T1.[NFZ_rozliczenie_status.dictionary_idx])
    FROM (
        SELECT 
            T.ID AS [NFZ_rozliczenie_status.ID], 
            T.kod AS [NFZ_rozliczenie_status.kod], 
            T.nazwa AS [NFZ_rozliczenie_status.nazwa], 
            T.dictionary_idx AS [NFZ_rozliczenie_status.dictionary_idx], 
            True AS _from0
        FROM nfzEntities.NFZ_rozliczenie_status AS T
    ) AS T1");

            // Store view for prevention_gruzl. It and the next three views (prevention_pochp,
            // stm_location, stm_surface) share the same eleven-column shape: id, code, name,
            // active, dates, info, replaced_by, dictionary_idx, level, selectable. Each is
            // referenced only by optional foreign keys in NFZ_Rozliczenie.
            if (index == 59)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"drametraModelStoreContainer.prevention_gruzl", 
				@"
    SELECT VALUE -- Constructing prevention_gruzl
        [drametraModel.Store].prevention_gruzl(T1.[prevention_gruzl.id], T1.[prevention_gruzl.code], T1.[prevention_gruzl.name], T1.[prevention_gruzl.active], T1.[prevention_gruzl.from_date], T1.[prevention_gruzl.to_date], T1.[prevention_gruzl.info], T1.[prevention_gruzl.replaced_by], T1.[prevention_gruzl.dictionary_idx], T1.[prevention_gruzl.level], T1.[prevention_gruzl.selectable])
    FROM (
        SELECT 
            T.id AS [prevention_gruzl.id], 
            T.code AS [prevention_gruzl.code], 
            T.name AS [prevention_gruzl.name], 
            T.active AS [prevention_gruzl.active], 
            T.from_date AS [prevention_gruzl.from_date], 
            T.to_date AS [prevention_gruzl.to_date], 
            T.info AS [prevention_gruzl.info], 
            T.replaced_by AS [prevention_gruzl.replaced_by], 
            T.dictionary_idx AS [prevention_gruzl.dictionary_idx], 
            T.level AS [prevention_gruzl.level], 
            T.selectable AS [prevention_gruzl.selectable], 
            True AS _from0
        FROM nfzEntities.prevention_gruzl AS T
    ) AS T1");

            // Store view for prevention_pochp, which copies eleven columns with no associations of
            // its own. NFZ_Rozliczenie points at it through efekty_programu_kod_efektu_pochp_idx,
            // which index 63 fills from association FK_prevention_pochp_dictionary.
            if (index == 60)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"drametraModelStoreContainer.prevention_pochp", 
				@"
    SELECT VALUE -- Constructing prevention_pochp
        [drametraModel.Store].prevention_pochp(T1.[prevention_pochp.id], T1.[prevention_pochp.code], T1.[prevention_pochp.name], T1.[prevention_pochp.active], T1.[prevention_pochp.from_date], T1.[prevention_pochp.to_date], T1.[prevention_pochp.info], T1.[prevention_pochp.replaced_by], T1.[prevention_pochp.dictionary_idx], T1.[prevention_pochp.level], T1.[prevention_pochp.selectable])
    FROM (
        SELECT 
            T.id AS [prevention_pochp.id], 
            T.code AS [prevention_pochp.code], 
            T.name AS [prevention_pochp.name], 
            T.active AS [prevention_pochp.active], 
            T.from_date AS [prevention_pochp.from_date], 
            T.to_date AS [prevention_pochp.to_date], 
            T.info AS [prevention_pochp.info], 
            T.replaced_by AS [prevention_pochp.replaced_by], 
            T.dictionary_idx AS [prevention_pochp.dictionary_idx], 
            T.level AS [prevention_pochp.level], 
            T.selectable AS [prevention_pochp.selectable], 
            True AS _from0
        FROM nfzEntities.prevention_pochp AS T
    ) AS T1");

            // Store view for stm_location, a plain eleven-column copy. NFZ_Rozliczenie's
            // umiej_wyk_kod_idx refers to this table's id through FK_stm_location_dictionary, and
            // that link is optional.
            if (index == 61)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"drametraModelStoreContainer.stm_location", 
				@"
    SELECT VALUE -- Constructing stm_location
        [drametraModel.Store].stm_location(T1.[stm_location.id], T1.[stm_location.code], T1.[stm_location.name], T1.[stm_location.active], T1.[stm_location.from_date], T1.[stm_location.to_date], T1.[stm_location.info], T1.[stm_location.replaced_by], T1.[stm_location.dictionary_idx], T1.[stm_location.level], T1.[stm_location.selectable])
    FROM (
        SELECT 
            T.id AS [stm_location.id], 
            T.code AS [stm_location.code], 
            T.name AS [stm_location.name], 
            T.active AS [stm_location.active], 
            T.from_date AS [stm_location.from_date], 
            T.to_date AS [stm_location.to_date], 
            T.info AS [stm_location.info], 
            T.replaced_by AS [stm_location.replaced_by], 
            T.dictionary_idx AS [stm_location.dictionary_idx], 
            T.level AS [stm_location.level], 
            T.selectable AS [stm_location.selectable], 
            True AS _from0
        FROM nfzEntities.stm_location AS T
    ) AS T1");

            // Store view for stm_surface, a plain eleven-column copy. NFZ_Rozliczenie's
            // umiej_wyk_pow_idx refers to it through FK_stm_surface_dictionary, and that link is
            // optional.
            if (index == 62)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"drametraModelStoreContainer.stm_surface", 
				@"
    SELECT VALUE -- Constructing stm_surface
        [drametraModel.Store].stm_surface(T1.[stm_surface.id], T1.[stm_surface.code], T1.[stm_surface.name], T1.[stm_surface.active], T1.[stm_surface.from_date], T1.[stm_surface.to_date], T1.[stm_surface.info], T1.[stm_surface.replaced_by], T1.[stm_surface.dictionary_idx], T1.[stm_surface.level], T1.[stm_surface.selectable])
    FROM (
        SELECT 
            T.id AS [stm_surface.id], 
            T.code AS [stm_surface.code], 
            T.name AS [stm_surface.name], 
            T.active AS [stm_surface.active], 
            T.from_date AS [stm_surface.from_date], 
            T.to_date AS [stm_surface.to_date], 
            T.info AS [stm_surface.info], 
            T.replaced_by AS [stm_surface.replaced_by], 
            T.dictionary_idx AS [stm_surface.dictionary_idx], 
            T.level AS [stm_surface.level], 
            T.selectable AS [stm_surface.selectable], 
            True AS _from0
        FROM nfzEntities.stm_surface AS T
    ) AS T1");

            // Store view for NFZ_Rozliczenie. T3 INNER JOINs the entity's scalars with the status
            // association, so status_rozl_idx is required. Four LEFT OUTER JOINs then add optional
            // keys: location (T4), surface (T5), pochp (T6) and gruzl (T7). Each missing link
            // yields a null column, and its flag is forced to false by X AND X IS NOT NULL. For
            // example, a row with a status and only a location link gets umiej_wyk_kod_idx set,
            // the other three keys null, and _from4 true.
            if (index == 63)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"drametraModelStoreContainer.NFZ_Rozliczenie", 
				@"
    SELECT VALUE -- Constructing NFZ_Rozliczenie
        [drametraModel.Store].NFZ_Rozliczenie(T8.[NFZ_Rozliczenie.ID], T8.[NFZ_Rozliczenie.swiadczenie_idx], T8.[NFZ_Rozliczenie.nr_wersji_pr], T8.[NFZ_Rozliczenie.nr_wersji_pr_exp], T8.[NFZ_Rozliczenie.pozycja_kor], T8.[NFZ_Rozliczenie.pozycja_korygowana_idx], T8.[NFZ_Rozliczenie.id_upraw], T8.[NFZ_Rozliczenie.nr_wersji_grupera], T8.[NFZ_Rozliczenie.prod_jedn], T8.[NFZ_Rozliczenie.prod_kontr], T8.[NFZ_Rozliczenie.wyroznik], T8.[NFZ_Rozliczenie.nr_umowy], T8.[NFZ_Rozliczenie.data_od], T8.[NFZ_Rozliczenie.data_do], T8.[NFZ_Rozliczenie.rok], T8.[NFZ_Rozliczenie.miesiac], T8.[NFZ_Rozliczenie.swiadcz_ratuj_zycie], T8.[NFZ_Rozliczenie.cena], T8.[NFZ_Rozliczenie.waga_pkt], T8.[NFZ_Rozliczenie.taryfa], T8.[NFZ_Rozliczenie.krotn_fakt], T8.[NFZ_Rozliczenie.krotnosc], T8.[NFZ_Rozliczenie.specj_rozlicz_idx], T8.[NFZ_Rozliczenie.lb_jedn_rozlicz], T8.[NFZ_Rozliczenie.doplata_pacj], T8.[NFZ_Rozliczenie.koszt], T8.[NFZ_Rozliczenie.oc], T8.[NFZ_Rozliczenie.oc_status], T8.[NFZ_Rozliczenie.oc_nr_pisma], T8.[NFZ_Rozliczenie.zgoda_plat], T8.[NFZ_Rozliczenie.zgoda_plat_typ_zgody], T8.[NFZ_Rozliczenie.zgoda_plat_nr_zgody], T8.[NFZ_Rozliczenie.umiej_wyk], T8.[NFZ_Rozliczenie.umiej_wyk_typ_kodu], T8.[NFZ_Rozliczenie.umiej_wyk_kod_idx], T8.[NFZ_Rozliczenie.umiej_wyk_pow_idx], T8.[NFZ_Rozliczenie.poz], T8.[NFZ_Rozliczenie.efekty_programu_kod_efektu_pochp_idx], T8.[NFZ_Rozliczenie.efekty_programu_kod_efektu_gruzl_idx], T8.[NFZ_Rozliczenie.opieka_srod], T8.[NFZ_Rozliczenie.opieka_srod_barthel], T8.[NFZ_Rozliczenie.opieka_srod_zakwalifikowany], T8.[NFZ_Rozliczenie.opieka_srod_do], T8.[NFZ_Rozliczenie.export_nfz], T8.[NFZ_Rozliczenie.status_rozl_idx], T8.[NFZ_Rozliczenie.usuniete], T8.[NFZ_Rozliczenie.skasowana])
    FROM (
        SELECT T3.[NFZ_Rozliczenie.ID], T3.[NFZ_Rozliczenie.swiadczenie_idx], T3.[NFZ_Rozliczenie.nr_wersji_pr], T3.[NFZ_Rozliczenie.nr_wersji_pr_exp], T3.[NFZ_Rozliczenie.pozycja_kor], T3.[NFZ_Rozliczenie.pozycja_korygowana_idx], T3.[NFZ_Rozliczenie.id_upraw], T3.[NFZ_Rozliczenie.nr_wersji_grupera], T3.[NFZ_Rozliczenie.prod_jedn], T3.[NFZ_Rozliczenie.prod_kontr], T3.[NFZ_Rozliczenie.wyroznik], T3.[NFZ_Rozliczenie.nr_umowy], T3.[NFZ_Rozliczenie.data_od], T3.[NFZ_Rozliczenie.data_do], T3.[NFZ_Rozliczenie.rok], T3.[NFZ_Rozliczenie.miesiac], T3.[NFZ_Rozliczenie.swiadcz_ratuj_zycie], T3.[NFZ_Rozliczenie.cena], T3.[NFZ_Rozliczenie.waga_pkt], T3.[NFZ_Rozliczenie.taryfa], T3.[NFZ_Rozliczenie.krotn_fakt], T3.[NFZ_Rozliczenie.krotnosc], T3.[NFZ_Rozliczenie.specj_rozlicz_idx], T3.[NFZ_Rozliczenie.lb_jedn_rozlicz], T3.[NFZ_Rozliczenie.doplata_pacj], T3.[NFZ_Rozliczenie.koszt], T3.[NFZ_Rozliczenie.oc], T3.[NFZ_Rozliczenie.oc_status], T3.[NFZ_Rozliczenie.oc_nr_pisma], T3.[NFZ_Rozliczenie.zgoda_plat], T3.[NFZ_Rozliczenie.zgoda_plat_typ_zgody], T3.[NFZ_Rozliczenie.zgoda_plat_nr_zgody], T3.[NFZ_Rozliczenie.umiej_wyk], T3.[NFZ_Rozliczenie.umiej_wyk_typ_kodu], T4.[NFZ_Rozliczenie.umiej_wyk_kod_idx], T5.[NFZ_Rozliczenie.umiej_wyk_pow_idx], T3.[NFZ_Rozliczenie.poz], T6.[NFZ_Rozliczenie.efekty_programu_kod_efektu_pochp_idx], T7.[NFZ_Rozliczenie.efekty_programu_kod_efektu_gruzl_idx], T3.[NFZ_Rozliczenie.opieka_srod], T3.[NFZ_Rozliczenie.opieka_srod_barthel], T3.[NFZ_Rozliczenie.opieka_srod_zakwalifikowany], T3.[NFZ_Rozliczenie.opieka_srod_do], T3.[NFZ_Rozliczenie.export_nfz], T3.[NFZ_Rozliczenie.status_rozl_idx], T3.[NFZ_Rozliczenie.usuniete], T3.[NFZ_Rozliczenie.skasowana], T3._from0, T3._from1, (T7._from2 AND T7._from2 IS NOT NULL) AS _from2, (T6._from3 AND T6._from3 IS NOT NULL) AS _from3, (T4._from4 AND T4._from4 IS NOT NULL) AS _from4, (T5._from5 AND T5._from5 IS NOT NULL) AS _from5
        FROM  (
            SELECT T1.[NFZ_Rozliczenie.ID], T1.[NFZ_Rozliczenie.swiadczenie_idx], T1.[NFZ_Rozliczenie.nr_wersji_pr], T1.[NFZ_Rozliczenie.nr_wersji_pr_exp], T1.[NFZ_Rozliczenie.pozycja_kor], T1.[NFZ_Rozliczenie.pozycja_korygowana_idx], T1.[NFZ_Rozliczenie.id_upraw], T1.[NFZ_Rozliczenie.nr_wersji_grupera], T1.[NFZ_Rozliczenie.prod_jedn], T1.[NFZ_Rozliczenie.prod_kontr], T1.[NFZ_Rozliczenie.wyroznik], T1.[NFZ_Rozliczenie.nr_umowy], T1.[NFZ_Rozliczenie.data_od], T1.[NFZ_Rozliczenie.data_do], T1.[NFZ_Rozliczenie.rok], T1.[NFZ_Rozliczenie.miesiac], T1.[NFZ_Rozliczenie.swiadcz_ratuj_zycie], T1.[NFZ_Rozliczenie.cena], T1.[NFZ_Rozliczenie.waga_pkt], T1.[NFZ_Rozliczenie.taryfa], T1.[NFZ_Rozliczenie.krotn_fakt], T1.[NFZ_Rozliczenie.krotnosc], T1.[NFZ_Rozliczenie.specj_rozlicz_idx], T1.[NFZ_Rozliczenie.lb_jedn_rozlicz], T1.[NFZ_Rozliczenie.doplata_pacj], T1.[NFZ_Rozliczenie.koszt], T1.[NFZ_Rozliczenie.oc], T1.[NFZ_Rozliczenie.oc_status], T1.[NFZ_Rozliczenie.oc_nr_pisma], T1.[NFZ_Rozliczenie.zgoda_plat], T1.[NFZ_Rozliczenie.zgoda_plat_typ_zgody], T1.[NFZ_Rozliczenie.zgoda_plat_nr_zgody], T1.[NFZ_Rozliczenie.umiej_wyk], T1.[NFZ_Rozliczenie.umiej_wyk_typ_kodu], T1.[NFZ_Rozliczenie.poz], T1.[NFZ_Rozliczenie.opieka_srod], T1.[NFZ_Rozliczenie.opieka_srod_barthel], T1.[NFZ_Rozliczenie.opieka_srod_zakwalifikowany], T1.[NFZ_Rozliczenie.opieka_srod_do], T1.[NFZ_Rozliczenie.export_nfz], T2.[NFZ_Rozliczenie.status_rozl_idx], T1.[NFZ_Rozliczenie.usuniete], T1.[NFZ_Rozliczenie.skasowana], T1._from0, T2._from1
            FROM  (
                SELECT 
                    T.ID AS [NFZ_Rozliczenie.ID], 
                    T.swiadczenie_idx AS [NFZ_Rozliczenie.swiadczenie_idx], 
                    T.nr_wersji_pr AS [NFZ_Rozliczenie.nr_wersji_pr], 
                    T.nr_wersji_pr_exp AS [NFZ_Rozliczenie.nr_wersji_pr_exp], 
                    T.pozycja_kor AS [NFZ_Rozliczenie.pozycja_kor], 
                    T.pozycja_korygowana_idx AS [NFZ_Rozliczenie.pozycja_korygowana_idx], 
                    T.id_upraw AS [NFZ_Rozliczenie.id_upraw], 
                    T.nr_wersji_grupera AS [NFZ_Rozliczenie.nr_wersji_grupera], 
                    T.prod_jedn AS [NFZ_Rozliczenie.prod_jedn], 
                    T.prod_kontr AS [NFZ_Rozliczenie.prod_kontr], 
                    T.wyroznik AS [NFZ_Rozliczenie.wyroznik], 
                    T.nr_umowy AS [NFZ_Rozliczenie.nr_umowy], 
                    T.data_od AS [NFZ_Rozliczenie.data_od], 
                    T.data_do AS [NFZ_Rozliczenie.data_do], 
                    T.rok AS [NFZ_Rozliczenie.rok], 
                    T.miesiac AS [NFZ_Rozliczenie.miesiac], 
                    T.swiadcz_ratuj_zycie AS [NFZ_Rozliczenie.swiadcz_ratuj_zycie], 
                    T.cena AS [NFZ_Rozliczenie.cena], 
                    T.waga_pkt AS [NFZ_Rozliczenie.waga_pkt], 
                    T.taryfa AS [NFZ_Rozliczenie.taryfa], 
                    T.krotn_fakt AS [NFZ_Rozliczenie.krotn_fakt], 
                    T.krotnosc AS [NFZ_Rozliczenie.krotnosc], 
                    T.specj_rozlicz_idx AS [NFZ_Rozliczenie.specj_rozlicz_idx], 
                    T.lb_jedn_rozlicz AS [NFZ_Rozliczenie.lb_jedn_rozlicz], 
                    T.doplata_pacj AS [NFZ_Rozliczenie.doplata_pacj], 
                    T.koszt AS [NFZ_Rozliczenie.koszt], 
                    T.oc AS [NFZ_Rozliczenie.oc], 
                    T.oc_status AS [NFZ_Rozliczenie.oc_status], 
                    T.oc_nr_pisma AS [NFZ_Rozliczenie.oc_nr_pisma], 
                    T.zgoda_plat AS [NFZ_Rozliczenie.zgoda_plat], 
                    T.zgoda_plat_typ_zgody AS [NFZ_Rozliczenie.zgoda_plat_typ_zgody], 
                    T.zgoda_plat_nr_zgody AS [NFZ_Rozliczenie.zgoda_plat_nr_zgody], 
                    T.umiej_wyk AS [NFZ_Rozliczenie.umiej_wyk], 
                    T.umiej_wyk_typ_kodu AS [NFZ_Rozliczenie.umiej_wyk_typ_kodu], 
                    T.poz AS [NFZ_Rozliczenie.poz], 
                    T.opieka_srod AS [NFZ_Rozliczenie.opieka_srod], 
                    T.opieka_srod_barthel AS [NFZ_Rozliczenie.opieka_srod_barthel], 
                    T.opieka_srod_zakwalifikowany AS [NFZ_Rozliczenie.opieka_srod_zakwalifikowany], 
                    T.opieka_srod_do AS [NFZ_Rozliczenie.opieka_srod_do], 
                    T.export_nfz AS [NFZ_Rozliczenie.export_nfz], 
                    T.usuniete AS [NFZ_Rozliczenie.usuniete], 
                    T.skasowana AS [NFZ_Rozliczenie.skasowana], 
                    True AS _from0
                FROM nfzEntities.NFZ_Rozliczenie AS T) AS T1
                INNER JOIN (
                SELECT 
                    Key(T.NFZ_Rozliczenie).ID AS [NFZ_Rozliczenie.ID], 
                    Key(T.NFZ_rozliczenie_status).ID AS [NFZ_Rozliczenie.status_rozl_idx], 
                    True AS _from1
                FROM nfzEntities.FK_NFZ_rozliczenie_status_dictionary AS T) AS T2
                ON T1.[NFZ_Rozliczenie.ID] = T2.[NFZ_Rozliczenie.ID]) AS T3
            LEFT OUTER JOIN (
            SELECT 
                Key(T.NFZ_Rozliczenie).ID AS [NFZ_Rozliczenie.ID], 
                Key(T.stm_location).id AS [NFZ_Rozliczenie.umiej_wyk_kod_idx], 
                True AS _from4
            FROM nfzEntities.FK_stm_location_dictionary AS T) AS T4
            ON T3.[NFZ_Rozliczenie.ID] = T4.[NFZ_Rozliczenie.ID]
            LEFT OUTER JOIN (
            SELECT 
                Key(T.NFZ_Rozliczenie).ID AS [NFZ_Rozliczenie.ID], 
                Key(T.stm_surface).id AS [NFZ_Rozliczenie.umiej_wyk_pow_idx], 
                True AS _from5
            FROM nfzEntities.FK_stm_surface_dictionary AS T) AS T5
            ON T3.[NFZ_Rozliczenie.ID] = T5.[NFZ_Rozliczenie.ID]
            LEFT OUTER JOIN (
            SELECT 
                Key(T.NFZ_Rozliczenie).ID AS [NFZ_Rozliczenie.ID], 
                Key(T.prevention_pochp).id AS [NFZ_Rozliczenie.efekty_programu_kod_efektu_pochp_idx], 
                True AS _from3
            FROM nfzEntities.FK_prevention_pochp_dictionary AS T) AS T6
            ON T3.[NFZ_Rozliczenie.ID] = T6.[NFZ_Rozliczenie.ID]
            LEFT OUTER JOIN (
            SELECT 
                Key(T.NFZ_Rozliczenie).ID AS [NFZ_Rozliczenie.ID], 
                Key(T.prevention_gruzl).id AS [NFZ_Rozliczenie.efekty_programu_kod_efektu_gruzl_idx], 
                True AS _from2
            FROM nfzEntities.FK_prevention_gruzl_dictionary AS T) AS T7
            ON T3.[NFZ_Rozliczenie.ID] = T7.[NFZ_Rozliczenie.ID]
    ) AS T8");

            // Query view for NFZ_rozliczenie_status, the inverse of index 58, with one entity per
            // row. It carries no relationship clause, because NFZ_Rozliczenie holds the status
            // foreign key and attaches the link in index 69.
            if (index == 64)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"nfzEntities.NFZ_rozliczenie_status", 
				@"
    SELECT VALUE -- Constructing NFZ_rozliczenie_status
        drametraModel.NFZ_rozliczenie_status(T1.[NFZ_rozliczenie_status.ID], T1.[NFZ_rozliczenie_status.kod], T1.[NFZ_rozliczenie_status.nazwa], T1.[NFZ_rozliczenie_status.dictionary_idx])
    FROM (
        SELECT 
            T.ID AS [NFZ_rozliczenie_status.ID], 
            T.kod AS [NFZ_rozliczenie_status.kod], 
            T.nazwa AS [NFZ_rozliczenie_status.nazwa], 
            T.dictionary_idx AS [NFZ_rozliczenie_status.dictionary_idx], 
            True AS _from0
        FROM drametraModelStoreContainer.NFZ_rozliczenie_status AS T
    ) AS T1");

            // Query view for prevention_gruzl, the inverse of index 59. It maps each row to an
            // entity with the same eleven values. Links from NFZ_Rozliczenie arrive through index
            // 69 and the filtered association view at index 71.
            if (index == 65)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"nfzEntities.prevention_gruzl", 
				@"
    SELECT VALUE -- Constructing prevention_gruzl
        drametraModel.prevention_gruzl(T1.[prevention_gruzl.id], T1.[prevention_gruzl.code], T1.[prevention_gruzl.name], T1.[prevention_gruzl.active], T1.[prevention_gruzl.from_date], T1.[prevention_gruzl.to_date], T1.[prevention_gruzl.info], T1.[prevention_gruzl.replaced_by], T1.[prevention_gruzl.dictionary_idx], T1.[prevention_gruzl.level], T1.[prevention_gruzl.selectable])
    FROM (
        SELECT 
            T.id AS [prevention_gruzl.id], 
            T.code AS [prevention_gruzl.code], 
            T.name AS [prevention_gruzl.name], 
            T.active AS [prevention_gruzl.active], 
            T.from_date AS [prevention_gruzl.from_date], 
            T.to_date AS [prevention_gruzl.to_date], 
            T.info AS [prevention_gruzl.info], 
            T.replaced_by AS [prevention_gruzl.replaced_by], 
            T.dictionary_idx AS [prevention_gruzl.dictionary_idx], 
            T.level AS [prevention_gruzl.level], 
            T.selectable AS [prevention_gruzl.selectable], 
            True AS _from0
        FROM drametraModelStoreContainer.prevention_gruzl AS T
    ) AS T1");

            // Query view for prevention_pochp, the inverse of index 60. It produces one entity per
            // row. Its link from NFZ_Rozliczenie is built by index 69 and by index 72, which skips
            // null keys.
            if (index == 66)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"nfzEntities.prevention_pochp", 
				@"
    SELECT VALUE -- Constructing prevention_pochp
        drametraModel.prevention_pochp(T1.[prevention_pochp.id], T1.[prevention_pochp.code], T1.[prevention_pochp.name], T1.[prevention_pochp.active], T1.[prevention_pochp.from_date], T1.[prevention_pochp.to_date], T1.[prevention_pochp.info], T1.[prevention_pochp.replaced_by], T1.[prevention_pochp.dictionary_idx], T1.[prevention_pochp.level], T1.[prevention_pochp.selectable])
    FROM (
        SELECT 
            T.id AS [prevention_pochp.id], 
            T.code AS [prevention_pochp.code], 
            T.name AS [prevention_pochp.name], 
            T.active AS [prevention_pochp.active], 
            T.from_date AS [prevention_pochp.from_date], 
            T.to_date AS [prevention_pochp.to_date], 
            T.info AS [prevention_pochp.info], 
            T.replaced_by AS [prevention_pochp.replaced_by], 
            T.dictionary_idx AS [prevention_pochp.dictionary_idx], 
            T.level AS [prevention_pochp.level], 
            T.selectable AS [prevention_pochp.selectable], 
            True AS _from0
        FROM drametraModelStoreContainer.prevention_pochp AS T
    ) AS T1");

            // Query view for stm_location, the inverse of index 61. It gives one entity per row.
            // The optional link from NFZ_Rozliczenie is produced in indices 69 and 73.
            if (index == 67)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"nfzEntities.stm_location", 
				@"
    SELECT VALUE -- Constructing stm_location
        drametraModel.stm_location(T1.[stm_location.id], T1.[stm_location.code], T1.[stm_location.name], T1.[stm_location.active], T1.[stm_location.from_date], T1.[stm_location.to_date], T1.[stm_location.info], T1.[stm_location.replaced_by], T1.[stm_location.dictionary_idx], T1.[stm_location.level], T1.[stm_location.selectable])
    FROM (
        SELECT 
            T.id AS [stm_location.id], 
            T.code AS [stm_location.code], 
            T.name AS [stm_location.name], 
            T.active AS [stm_location.active], 
            T.from_date AS [stm_location.from_date], 
            T.to_date AS [stm_location.to_date], 
            T.info AS [stm_location.info], 
            T.replaced_by AS [stm_location.replaced_by], 
            T.dictionary_idx AS [stm_location.dictionary_idx], 
            T.level AS [stm_location.level], 
            T.selectable AS [stm_location.selectable], 
            True AS _from0
        FROM drametraModelStoreContainer.stm_location AS T
    ) AS T1");

            // Query view for stm_surface, the inverse of index 62. It gives one entity per row.
            // The optional link from NFZ_Rozliczenie is produced in indices 69 and 74.
            if (index == 68)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"nfzEntities.stm_surface", 
				@"
    SELECT VALUE -- Constructing stm_surface
        drametraModel.stm_surface(T1.[stm_surface.id], T1.[stm_surface.code], T1.[stm_surface.name], T1.[stm_surface.active], T1.[stm_surface.from_date], T1.[stm_surface.to_date], T1.[stm_surface.info], T1.[stm_surface.replaced_by], T1.[stm_surface.dictionary_idx], T1.[stm_surface.level], T1.[stm_surface.selectable])
    FROM (
        SELECT 
            T.id AS [stm_surface.id], 
            T.code AS [stm_surface.code], 
            T.name AS [stm_surface.name], 
            T.active AS [stm_surface.active], 
            T.from_date AS [stm_surface.from_date], 
            T.to_date AS [stm_surface.to_date], 
            T.info AS [stm_surface.info], 
            T.replaced_by AS [stm_surface.replaced_by], 
            T.dictionary_idx AS [stm_surface.dictionary_idx], 
            T.level AS [stm_surface.level], 
            T.selectable AS [stm_surface.selectable], 
            True AS _from0
        FROM drametraModelStoreContainer.stm_surface AS T
    ) AS T1");

            // Query view for NFZ_Rozliczenie. Forty-two scalar properties go to the constructor.
            // The five foreign-key columns are removed from the property list and each becomes a
            // relationship clause, to status, gruzl, pochp, location and surface respectively. The
            // status reference is required under index 63. The other four keys may be null in the
            // store, as index 63's outer joins and the filters in indices 71 to 74 show.
            if (index == 69)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"nfzEntities.NFZ_Rozliczenie", 
				@"
    SELECT VALUE -- Constructing NFZ_Rozliczenie
        drametraModel.NFZ_Rozliczenie(T1.[NFZ_Rozliczenie.ID], T1.[NFZ_Rozliczenie.swiadczenie_idx], T1.[NFZ_Rozliczenie.nr_wersji_pr], T1.[NFZ_Rozliczenie.nr_wersji_pr_exp], T1.[NFZ_Rozliczenie.pozycja_kor], T1.[NFZ_Rozliczenie.pozycja_korygowana_idx], T1.[NFZ_Rozliczenie.id_upraw], T1.[NFZ_Rozliczenie.nr_wersji_grupera], T1.[NFZ_Rozliczenie.prod_jedn], T1.[NFZ_Rozliczenie.prod_kontr], T1.[NFZ_Rozliczenie.wyroznik], T1.[NFZ_Rozliczenie.nr_umowy], T1.[NFZ_Rozliczenie.data_od], T1.[NFZ_Rozliczenie.data_do], T1.[NFZ_Rozliczenie.rok], T1.[NFZ_Rozliczenie.miesiac], T1.[NFZ_Rozliczenie.swiadcz_ratuj_zycie], T1.[NFZ_Rozliczenie.cena], T1.[NFZ_Rozliczenie.waga_pkt], T1.[NFZ_Rozliczenie.taryfa], T1.[NFZ_Rozliczenie.krotn_fakt], T1.[NFZ_Rozliczenie.krotnosc], T1.[NFZ_Rozliczenie.specj_rozlicz_idx], T1.[NFZ_Rozliczenie.lb_jedn_rozlicz], T1.[NFZ_Rozliczenie.doplata_pacj], T1.[NFZ_Rozliczenie.koszt], T1.[NFZ_Rozliczenie.oc], T1.[NFZ_Rozliczenie.oc_status], T1.[NFZ_Rozliczenie.oc_nr_pisma], T1.[NFZ_Rozliczenie.zgoda_plat], T1.[NFZ_Rozliczenie.zgoda_plat_typ_zgody], T1.[NFZ_Rozliczenie.zgoda_plat_nr_zgody], T1.[NFZ_Rozliczenie.umiej_wyk], T1.[NFZ_Rozliczenie.umiej_wyk_typ_kodu], T1.[NFZ_Rozliczenie.poz], T1.[NFZ_Rozliczenie.opieka_srod], T1.[NFZ_Rozliczenie.opieka_srod_barthel], T1.[NFZ_Rozliczenie.opieka_srod_zakwalifikowany], T1.[NFZ_Rozliczenie.opieka_srod_do], T1.[NFZ_Rozliczenie.export_nfz], T1.[NFZ_Rozliczenie.usuniete], T1.[NFZ_Rozliczenie.skasowana]) WITH 
        RELATIONSHIP(CREATEREF(nfzEntities.NFZ_rozliczenie_status, ROW(T1.[FK_NFZ_rozliczenie_status_dictionary.NFZ_rozliczenie_status.ID]),drametraModel.NFZ_rozliczenie_status),drametraModel.FK_NFZ_rozliczenie_status_dictionary,NFZ_Rozliczenie,NFZ_rozliczenie_status) 
        RELATIONSHIP(CREATEREF(nfzEntities.prevention_gruzl, ROW(T1.[FK_prevention_gruzl_dictionary.prevention_gruzl.id]),drametraModel.prevention_gruzl),drametraModel.FK_prevention_gruzl_dictionary,NFZ_Rozliczenie,prevention_gruzl) 
        RELATIONSHIP(CREATEREF(nfzEntities.prevention_pochp, ROW(T1.[FK_prevention_pochp_dictionary.prevention_pochp.id]),drametraModel.prevention_pochp),drametraModel.FK_prevention_pochp_dictionary,NFZ_Rozliczenie,prevention_pochp) 
        RELATIONSHIP(CREATEREF(nfzEntities.stm_location, ROW(T1.[FK_stm_location_dictionary.stm_location.id]),drametraModel.stm_location),drametraModel.FK_stm_location_dictionary,NFZ_Rozliczenie,stm_location) 
        RELATIONSHIP(CREATEREF(nfzEntities.stm_surface, ROW(T1.[FK_stm_surface_dictionary.stm_surface.id]),drametraModel.stm_surface),drametraModel.FK_stm_surface_dictionary,NFZ_Rozliczenie,stm_surface) 
    FROM (
        SELECT 
            T.ID AS [NFZ_Rozliczenie.ID], 
            T.swiadczenie_idx AS [NFZ_Rozliczenie.swiadczenie_idx], 
            T.nr_wersji_pr AS [NFZ_Rozliczenie.nr_wersji_pr], 
            T.nr_wersji_pr_exp AS [NFZ_Rozliczenie.nr_wersji_pr_exp], 
            T.pozycja_kor AS [NFZ_Rozliczenie.pozycja_kor], 
            T.pozycja_korygowana_idx AS [NFZ_Rozliczenie.pozycja_korygowana_idx], 
            T.id_upraw AS [NFZ_Rozliczenie.id_upraw], 
            T.nr_wersji_grupera AS [NFZ_Rozliczenie.nr_wersji_grupera], 
            T.prod_jedn AS [NFZ_Rozliczenie.prod_jedn], 
            T.prod_kontr AS [NFZ_Rozliczenie.prod_kontr], 
            T.wyroznik AS [NFZ_Rozliczenie.wyroznik], 
            T.nr_umowy AS [NFZ_Rozliczenie.nr_umowy], 
            T.data_od AS [NFZ_Rozliczenie.data_od], 
            T.data_do AS [NFZ_Rozliczenie.data_do], 
            T.rok AS [NFZ_Rozliczenie.rok], 
            T.miesiac AS [NFZ_Rozliczenie.miesiac], 
            T.swiadcz_ratuj_zycie AS [NFZ_Rozliczenie.swiadcz_ratuj_zycie], 
            T.cena AS [NFZ_Rozliczenie.cena], 
            T.waga_pkt AS [NFZ_Rozliczenie.waga_pkt], 
            T.taryfa AS [NFZ_Rozliczenie.taryfa], 
            T.krotn_fakt AS [NFZ_Rozliczenie.krotn_fakt], 
            T.krotnosc AS [NFZ_Rozliczenie.krotnosc], 
            T.specj_rozlicz_idx AS [NFZ_Rozliczenie.specj_rozlicz_idx], 
            T.lb_jedn_rozlicz AS [NFZ_Rozliczenie.lb_jedn_rozlicz], 
            T.doplata_pacj AS [NFZ_Rozliczenie.doplata_pacj], 
            T.koszt AS [NFZ_Rozliczenie.koszt], 
            T.oc AS [NFZ_Rozliczenie.oc], 
            T.oc_status AS [NFZ_Rozliczenie.oc_status], 
            T.oc_nr_pisma AS [NFZ_Rozliczenie.oc_nr_pisma], 
            T.zgoda_plat AS [NFZ_Rozliczenie.zgoda_plat], 
            T.zgoda_plat_typ_zgody AS [NFZ_Rozliczenie.zgoda_plat_typ_zgody], 
            T.zgoda_plat_nr_zgody AS [NFZ_Rozliczenie.zgoda_plat_nr_zgody], 
            T.umiej_wyk AS [NFZ_Rozliczenie.umiej_wyk], 
            T.umiej_wyk_typ_kodu AS [NFZ_Rozliczenie.umiej_wyk_typ_kodu], 
            T.poz AS [NFZ_Rozliczenie.poz], 
            T.opieka_srod AS [NFZ_Rozliczenie.opieka_srod], 
            T.opieka_srod_barthel AS [NFZ_Rozliczenie.opieka_srod_barthel], 
            T.opieka_srod_zakwalifikowany AS [NFZ_Rozliczenie.opieka_srod_zakwalifikowany], 
            T.opieka_srod_do AS [NFZ_Rozliczenie.opieka_srod_do], 
            T.export_nfz AS [NFZ_Rozliczenie.export_nfz], 
            T.usuniete AS [NFZ_Rozliczenie.usuniete], 
            T.skasowana AS [NFZ_Rozliczenie.skasowana], 
            True AS _from0, 
            T.status_rozl_idx AS [FK_NFZ_rozliczenie_status_dictionary.NFZ_rozliczenie_status.ID], 
            T.efekty_programu_kod_efektu_gruzl_idx AS [FK_prevention_gruzl_dictionary.prevention_gruzl.id], 
            T.efekty_programu_kod_efektu_pochp_idx AS [FK_prevention_pochp_dictionary.prevention_pochp.id], 
            T.umiej_wyk_kod_idx AS [FK_stm_location_dictionary.stm_location.id], 
            T.umiej_wyk_pow_idx AS [FK_stm_surface_dictionary.stm_surface.id]
        FROM drametraModelStoreContainer.NFZ_Rozliczenie AS T
    ) AS T1");

            // Association view for FK_NFZ_rozliczenie_status_dictionary, read from
            // NFZ_Rozliczenie. status_rozl_idx becomes the NFZ_rozliczenie_status reference. It
            // has no null filter, unlike the four other associations of this table, which matches
            // index 63 joining the status association with INNER JOIN.
            if (index == 70)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"nfzEntities.FK_NFZ_rozliczenie_status_dictionary", 
				@"
    SELECT VALUE -- Constructing FK_NFZ_rozliczenie_status_dictionary
        drametraModel.FK_NFZ_rozliczenie_status_dictionary(T3.[FK_NFZ_rozliczenie_status_dictionary.NFZ_rozliczenie_status], T3.[FK_NFZ_rozliczenie_status_dictionary.NFZ_Rozliczenie])
    FROM (
        SELECT -- Constructing NFZ_rozliczenie_status
            CreateRef(nfzEntities.NFZ_rozliczenie_status, row(T2.[FK_NFZ_rozliczenie_status_dictionary.NFZ_rozliczenie_status.ID]),drametraModel.NFZ_rozliczenie_status) AS [FK_NFZ_rozliczenie_status_dictionary.NFZ_rozliczenie_status], 
            T2.[FK_NFZ_rozliczenie_status_dictionary.NFZ_Rozliczenie]
        FROM (
            SELECT -- Constructing NFZ_Rozliczenie
                CreateRef(nfzEntities.NFZ_Rozliczenie, row(T1.[FK_NFZ_rozliczenie_status_dictionary.NFZ_Rozliczenie.ID]),drametraModel.NFZ_Rozliczenie) AS [FK_NFZ_rozliczenie_status_dictionary.NFZ_Rozliczenie], 
                T1.[FK_NFZ_rozliczenie_status_dictionary.NFZ_rozliczenie_status.ID]
            FROM (
                SELECT 
                    T.status_rozl_idx AS [FK_NFZ_rozliczenie_status_dictionary.NFZ_rozliczenie_status.ID], 
                    T.ID AS [FK_NFZ_rozliczenie_status_dictionary.NFZ_Rozliczenie.ID], 
                    True AS _from0
                FROM drametraModelStoreContainer.NFZ_Rozliczenie AS T
            ) AS T1
        ) AS T2
    ) AS T3");

            // Association view for FK_prevention_gruzl_dictionary. WHERE
            // efekty_programu_kod_efektu_gruzl_idx IS NOT NULL keeps only rows that actually point
            // at a prevention_gruzl. For example, rows (ID 1, key 6) and (ID 2, key null) yield
            // one pair, (gruzl 6, Rozliczenie 1).
            if (index == 71)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"nfzEntities.FK_prevention_gruzl_dictionary", 
				@"
    SELECT VALUE -- Constructing FK_prevention_gruzl_dictionary
        drametraModel.FK_prevention_gruzl_dictionary(T3.[FK_prevention_gruzl_dictionary.prevention_gruzl], T3.[FK_prevention_gruzl_dictionary.NFZ_Rozliczenie])
    FROM (
        SELECT -- Constructing prevention_gruzl
            CreateRef(nfzEntities.prevention_gruzl, row(T2.[FK_prevention_gruzl_dictionary.prevention_gruzl.id]),drametraModel.prevention_gruzl) AS [FK_prevention_gruzl_dictionary.prevention_gruzl], 
            T2.[FK_prevention_gruzl_dictionary.NFZ_Rozliczenie]
        FROM (
            SELECT -- Constructing NFZ_Rozliczenie
                CreateRef(nfzEntities.NFZ_Rozliczenie, row(T1.[FK_prevention_gruzl_dictionary.NFZ_Rozliczenie.ID]),drametraModel.NFZ_Rozliczenie) AS [FK_prevention_gruzl_dictionary.NFZ_Rozliczenie], 
                T1.[FK_prevention_gruzl_dictionary.prevention_gruzl.id]
            FROM (
                SELECT 
                    T.efekty_programu_kod_efektu_gruzl_idx AS [FK_prevention_gruzl_dictionary.prevention_gruzl.id], 
                    T.ID AS [FK_prevention_gruzl_dictionary.NFZ_Rozliczenie.ID], 
                    True AS _from0
                FROM drametraModelStoreContainer.NFZ_Rozliczenie AS T
                WHERE T.efekty_programu_kod_efektu_gruzl_idx IS NOT NULL
            ) AS T1
        ) AS T2
    ) AS T3");

            // Association view for FK_prevention_pochp_dictionary. It reads
            // efekty_programu_kod_efektu_pochp_idx from NFZ_Rozliczenie and skips null keys, so
            // rows without a pochp link contribute nothing. This is the counterpart of the T6
            // outer join in index 63.
            if (index == 72)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"nfzEntities.FK_prevention_pochp_dictionary", 
				@"
    SELECT VALUE -- Constructing FK_prevention_pochp_dictionary
        drametraModel.FK_prevention_pochp_dictionary(T3.[FK_prevention_pochp_dictionary.prevention_pochp], T3.[FK_prevention_pochp_dictionary.NFZ_Rozliczenie])
    FROM (
        SELECT -- Constructing prevention_pochp
            CreateRef(nfzEntities.prevention_pochp, row(T2.[FK_prevention_pochp_dictionary.prevention_pochp.id]),drametraModel.prevention_pochp) AS [FK_prevention_pochp_dictionary.prevention_pochp], 
            T2.[FK_prevention_pochp_dictionary.NFZ_Rozliczenie]
        FROM (
            SELECT -- Constructing NFZ_Rozliczenie
                CreateRef(nfzEntities.NFZ_Rozliczenie, row(T1.[FK_prevention_pochp_dictionary.NFZ_Rozliczenie.ID]),drametraModel.NFZ_Rozliczenie) AS [FK_prevention_pochp_dictionary.NFZ_Rozliczenie], 
                T1.[FK_prevention_pochp_dictionary.prevention_pochp.id]
            FROM (
                SELECT 
                    T.efekty_programu_kod_efektu_pochp_idx AS [FK_prevention_pochp_dictionary.prevention_pochp.id], 
                    T.ID AS [FK_prevention_pochp_dictionary.NFZ_Rozliczenie.ID], 
                    True AS _from0
                FROM drametraModelStoreContainer.NFZ_Rozliczenie AS T
                WHERE T.efekty_programu_kod_efektu_pochp_idx IS NOT NULL
            ) AS T1
        ) AS T2
    ) AS T3");

            // Association view for FK_stm_location_dictionary. umiej_wyk_kod_idx becomes the
            // stm_location reference, with null keys filtered out. This is the counterpart of the
            // T4 outer join in index 63, which writes null for a Rozliczenie absent from this set.
            if (index == 73)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"nfzEntities.FK_stm_location_dictionary", 
				@"
    SELECT VALUE -- Constructing FK_stm_location_dictionary
        drametraModel.FK_stm_location_dictionary(T3.[FK_stm_location_dictionary.stm_location], T3.[FK_stm_location_dictionary.NFZ_Rozliczenie])
    FROM (
        SELECT -- Constructing stm_location
            CreateRef(nfzEntities.stm_location, row(T2.[FK_stm_location_dictionary.stm_location.id]),drametraModel.stm_location) AS [FK_stm_location_dictionary.stm_location], 
            T2.[FK_stm_location_dictionary.NFZ_Rozliczenie]
        FROM (
            SELECT -- Constructing NFZ_Rozliczenie
                CreateRef(nfzEntities.NFZ_Rozliczenie, row(T1.[FK_stm_location_dictionary.NFZ_Rozliczenie.ID]),drametraModel.NFZ_Rozliczenie) AS [FK_stm_location_dictionary.NFZ_Rozliczenie], 
                T1.[FK_stm_location_dictionary.stm_location.id]
            FROM (
                SELECT 
                    T.umiej_wyk_kod_idx AS [FK_stm_location_dictionary.stm_location.id], 
                    T.ID AS [FK_stm_location_dictionary.NFZ_Rozliczenie.ID], 
                    True AS _from0
                FROM drametraModelStoreContainer.NFZ_Rozliczenie AS T
                WHERE T.umiej_wyk_kod_idx IS NOT NULL
            ) AS T1
        ) AS T2
    ) AS T3");

            // Association view for FK_stm_surface_dictionary. umiej_wyk_pow_idx becomes the
            // stm_surface reference, with null keys filtered out. This is the counterpart of the
            // T5 outer join in index 63.
            if (index == 74)
                return new System.Collections.Generic.KeyValuePair<string, string>(@"nfzEntities.FK_stm_surface_dictionary", 
				@"
    SELECT VALUE -- Constructing FK_stm_surface_dictionary
        drametraModel.FK_stm_surface_dictionary(T3.[FK_stm_surface_dictionary.stm_surface], T3.[FK_stm_surface_dictionary.NFZ_Rozliczenie])
    FROM (
        SELECT -- Constructing stm_surface
            CreateRef(nfzEntities.stm_surface, row(T2.[FK_stm_surface_dictionary.stm_surface.id]),drametraModel.stm_surface) AS [FK_stm_surface_dictionary.stm_surface], 
            T2.[FK_stm_surface_dictionary.NFZ_Rozliczenie]
        FROM (
            SELECT -- Constructing NFZ_Rozliczenie
                CreateRef(nfzEntities.NFZ_Rozliczenie, row(T1.[FK_stm_surface_dictionary.NFZ_Rozliczenie.ID]),drametraModel.NFZ_Rozliczenie) AS [FK_stm_surface_dictionary.NFZ_Rozliczenie], 
                T1.[FK_stm_surface_dictionary.stm_surface.id]
            FROM (
                SELECT 
                    T.umiej_wyk_pow_idx AS [FK_stm_surface_dictionary.stm_surface.id], 
                    T.ID AS [FK_stm_surface_dictionary.NFZ_Rozliczenie.ID], 
                    True AS _from0
                FROM drametraModelStoreContainer.NFZ_Rozliczenie AS T
                WHERE T.umiej_wyk_pow_idx IS NOT NULL
            ) AS T1
        ) AS T2
    ) AS T3");

            // Reached for any index outside 0 to 74, including negative values, since no branch
            // matched. Because ViewCount is 75, the framework's own requests stop before this
            // point. A count larger than the number of branches, however, leads here and raises
            // the exception.
            throw new System.IndexOutOfRangeException();
        }
        #endregion
    }
}
