// Typed DataSet dsConsultaCuentaxPagar (designer class missing from src): no table of it is used by src; cInventariosConsulta only creates it in its designer code.
namespace Galnelin.Bodega.CuentasPorPagar.Data_Set {
    
    
    public partial class dsConsultaCuentaxPagar : global::System.Data.DataSet {
        
        public dsConsultaCuentaxPagar() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public override global::System.Data.DataSet Clone() {
            dsConsultaCuentaxPagar cln = ((dsConsultaCuentaxPagar)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        internal void InitVars() {
        }
        
        private void InitClass() {
            this.DataSetName = "dsConsultaCuentaxPagar";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        }
    }
}
