namespace GabinetDB {
using System;
using System.Data.EntityClient;
using System.Data.Metadata.Edm;
using System.Linq.Expressions;
using System.Xml.Serialization;

[System.Serializable]
[System.Data.Objects.DataClasses.EdmEntityType(NamespaceName = "gabonetModel", Name = "visit_exam_code")]
[System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
public class visit_exam_code : System.Data.Objects.DataClasses.EntityObject
{
    [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
    private int _id;
    [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
    private System.Nullable<int> _quantity;
    [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
    private System.Nullable<bool> _K;
    [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
    private System.Nullable<bool> _P;
    [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
    private bool _active;
    [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
    private System.Nullable<System.DateTime> _exam_date;
    [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
    private int _contract_id;

    public visit_exam_code()
    {
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
    public static visit_exam_code Createvisit_exam_code(int id, bool active, int contract_id)
    {
        visit_exam_code examCode = new visit_exam_code();
        examCode.id = id;
        examCode.active = active;
        examCode.contract_id = contract_id;
        return examCode;
    }

    [System.Runtime.Serialization.DataMemberAttribute]
    [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
    [System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
    public int id
    {
        get { return _id; }
        set
        {
            if (_id == value) return;
            this.ReportPropertyChanging("id");
            _id = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("id");
        }
    }

    [System.Runtime.Serialization.DataMemberAttribute]
    [System.Data.Objects.DataClasses.EdmScalarProperty]
    [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
    public System.Nullable<int> quantity
    {
        get { return _quantity; }
        set
        {
            this.ReportPropertyChanging("quantity");
            _quantity = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("quantity");
        }
    }

    [System.Runtime.Serialization.DataMemberAttribute]
    [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
    [System.Data.Objects.DataClasses.EdmScalarProperty]
    public System.Nullable<bool> K
    {
        get { return _K; }
        set
        {
            this.ReportPropertyChanging("K");
            _K = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("K");
        }
    }

    [System.Data.Objects.DataClasses.EdmScalarProperty]
    [System.Runtime.Serialization.DataMemberAttribute]
    [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
    public System.Nullable<bool> P
    {
        get { return _P; }
        set
        {
            this.ReportPropertyChanging("P");
            _P = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("P");
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
    [System.Data.Objects.DataClasses.EdmScalarProperty(IsNullable = false)]
    [System.Runtime.Serialization.DataMemberAttribute]
    public bool active
    {
        get { return _active; }
        set
        {
            this.ReportPropertyChanging("active");
            _active = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("active");
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
    [System.Runtime.Serialization.DataMemberAttribute]
    [System.Data.Objects.DataClasses.EdmScalarProperty]
    public System.Nullable<System.DateTime> exam_date
    {
        get { return _exam_date; }
        set
        {
            this.ReportPropertyChanging("exam_date");
            _exam_date = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("exam_date");
        }
    }

    [System.Data.Objects.DataClasses.EdmScalarProperty(IsNullable = false)]
    [System.Runtime.Serialization.DataMemberAttribute]
    [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
    public int contract_id
    {
        get { return _contract_id; }
        set
        {
            this.ReportPropertyChanging("contract_id");
            _contract_id = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("contract_id");
        }
    }

    [System.Xml.Serialization.SoapIgnore]
    [System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("gabonetModel", "FK_nfz_exam_set_visit_code_visit_exam_code", "nfz_exam_set_visit_code")]
    [System.Runtime.Serialization.DataMemberAttribute]
    [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
    [System.Xml.Serialization.XmlIgnore]
    public System.Data.Objects.DataClasses.EntityCollection<nfz_exam_set_visit_code> nfz_exam_set_visit_code
    {
        get
        {
            return ((System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_exam_set_visit_code>("gabonetModel.FK_nfz_exam_set_visit_code_visit_exam_code", "nfz_exam_set_visit_code");
        }
        set
        {
            if (value != null)
            {
                ((System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_exam_set_visit_code>("gabonetModel.FK_nfz_exam_set_visit_code_visit_exam_code", "nfz_exam_set_visit_code", value);
            }
        }
    }

    [System.Runtime.Serialization.DataMemberAttribute]
    [System.Xml.Serialization.SoapIgnore]
    [System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("gabonetModel", "FK_visit_exam_code_visit_code_exam_idx", "visit_code_exam")]
    [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
    [System.Xml.Serialization.XmlIgnore]
    public visit_code_exam visit_code_exam
    {
        get
        {
            return ((System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_code_exam>("gabonetModel.FK_visit_exam_code_visit_code_exam_idx", "visit_code_exam").Value;
        }
        set
        {
            ((System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_code_exam>("gabonetModel.FK_visit_exam_code_visit_code_exam_idx", "visit_code_exam").Value = value;
        }
    }

    [System.Runtime.Serialization.DataMemberAttribute]
    [System.ComponentModel.Browsable(false)]
    [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
    public System.Data.Objects.DataClasses.EntityReference<visit_code_exam> visit_code_examReference
    {
        get
        {
            return ((System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_code_exam>("gabonetModel.FK_visit_exam_code_visit_code_exam_idx", "visit_code_exam");
        }
        set
        {
            if (value != null)
            {
                ((System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visit_code_exam>("gabonetModel.FK_visit_exam_code_visit_code_exam_idx", "visit_code_exam", value);
            }
        }
    }

    [System.Xml.Serialization.SoapIgnore]
    [System.Xml.Serialization.XmlIgnore]
    [System.Runtime.Serialization.DataMemberAttribute]
    [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
    [System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("gabonetModel", "FK_visit_exam_code_visit_icd9", "visit_icd9")]
    public visit_icd9 visit_icd9
    {
        get
        {
            return ((System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_icd9>("gabonetModel.FK_visit_exam_code_visit_icd9", "visit_icd9").Value;
        }
        set
        {
            ((System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_icd9>("gabonetModel.FK_visit_exam_code_visit_icd9", "visit_icd9").Value = value;
        }
    }

    [System.Runtime.Serialization.DataMemberAttribute]
    [System.ComponentModel.Browsable(false)]
    [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
    public System.Data.Objects.DataClasses.EntityReference<visit_icd9> visit_icd9Reference
    {
        get
        {
            return ((System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_icd9>("gabonetModel.FK_visit_exam_code_visit_icd9", "visit_icd9");
        }
        set
        {
            if (value != null)
            {
                ((System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visit_icd9>("gabonetModel.FK_visit_exam_code_visit_icd9", "visit_icd9", value);
            }
        }
    }

    [System.Xml.Serialization.XmlIgnore]
    [System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("gabonetModel", "FK_visit_exam_code_visits", "visits")]
    [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
    [System.Xml.Serialization.SoapIgnore]
    [System.Runtime.Serialization.DataMemberAttribute]
    public visits visit
    {
        get
        {
            return ((System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_visit_exam_code_visits", "visits").Value;
        }
        set
        {
            ((System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_visit_exam_code_visits", "visits").Value = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
    [System.ComponentModel.Browsable(false)]
    [System.Runtime.Serialization.DataMemberAttribute]
    public System.Data.Objects.DataClasses.EntityReference<visits> visitReference
    {
        get
        {
            return ((System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_visit_exam_code_visits", "visits");
        }
        set
        {
            if (value != null)
            {
                ((System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visits>("gabonetModel.FK_visit_exam_code_visits", "visits", value);
            }
        }
    }
}
}
