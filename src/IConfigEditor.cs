/*
 * Contract for an editor that loads its settings into controls and saves them back.
 */
namespace WeighbridgeModule.Config
{
    public interface IConfigEditor
    {
        void LoadConfigVars();

        bool SaveConfigVars(bool validateInput);
    }
}
