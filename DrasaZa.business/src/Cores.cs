/*
 * Holds a Cores record as three private fields, each read and written through a property that only
 * stores and returns the field, with no checks.
 */
namespace DrasaZa.business
{
    using System;

    /// <summary>
    /// Runtime serialization attributes act on fields, so these private fields, not the properties,
    /// make up the serialized form.
    /// </summary>
    [Serializable()]
    public class Cores
    {
        #region Private Variables
        /// <summary>
        /// Nullable, so a new instance carries no id until one is set.
        /// </summary>
        private System.Nullable<int> _id;
        private string _cor;
        private System.Nullable<int> _fk_adm_cli;
        #endregion Private Variables

        #region C O N S T R U C T O R
        public Cores()
        {
        }
        #endregion C O N S T R U C T O R

        #region Public Properties
        public System.Nullable<int> id
        {
            set { this._id = value; }
            get { return _id; }
        }

        public string cor
        {
            set { this._cor = value; }
            get { return _cor; }
        }


        public System.Nullable<int> fk_adm_cli
        {
            set { this._fk_adm_cli = value; }
            get { return _fk_adm_cli; }
        }
        #endregion Public Properties
    }
}
