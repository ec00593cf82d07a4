/*
 * Hosts a kala selector, a partner selector and a services grid, and passes loading calls on to
 * them. The two loaders store the configuration and load both selectors; LoadServices loads the
 * grid for one reference.
 */
#region

using System.Windows.Forms;
using mChapyar.database_classes;
using mChapyar.utils_class;

#endregion

namespace mChapyar.user_control
{
    public partial class ucManageRefServices : UserControl
    {
        configurationClass config = new configurationClass();
        public int refID;
        public utils_class.refTypeEnum refType = refTypeEnum.Initiator;

        public ucManageRefServices()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gives callers the embedded grid so they can work with the loaded services.
        /// </summary>
        public ucDGVrefServices ServicesGrid
        {
            get { return ucDGVrefServices1; }
        }

        #region Loader

        public void LoadDataset(configurationClass _config)
        {
            config = _config;
            ucSelectKala1.LoadDataSet(_config);
            ucSelectPartner1.LoadDataSet();
        }

        /// <summary>
        /// Like LoadDataset, but the partner selector is filled from the given binding source.
        /// </summary>
        public void LoadDataSet(BindingSource bsPartner, configurationClass _config)
        {
            config = _config;
            ucSelectKala1.LoadDataSet(_config);
            ucSelectPartner1.LoadDataSet(bsPartner);
        }

        public void LoadServices(int _refID, utils_class.refTypeEnum _refType)
        {
            // Stored in public fields so callers can read which reference the grid shows.
            refID = _refID;
            refType = _refType;
            ucDGVrefServices1.LoadDataSet(_refID, _refType);
        }

        #endregion
    }
}
