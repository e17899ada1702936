using System.Data;
using System.Linq;
using SolvaVex.Data_Layer;
using Xunit;

namespace SolvaVex.Tests
{
    [Collection(VcuStandInFixture.Collection)]
    public class DatabaseTests
    {
        [Fact]
        public void TheGraphsJetQueryReadsTheNamedColumnsAndTheHexCodeAsANumber()
        {
            Assert.NotNull(Ui.RepoRoot);   // the working folder with a fresh AUXDatabase.mdb
            clsDatabase.SaveParameters("delete from TblParameterStateMultiView");
            clsDatabase.SaveParameters("insert into TblParameterStateMultiView(Graph, SelectedParameters, ParameterType, ParamGroup, ParamOrigName, system, ParameterCode, ParamGroupValue)values('Graph1','VCU1_MotorTemp2_AP4','ANALOG','AP4','MotorTemp2','VCU1','20','')");

            // The query of frmMultipleGraph.ResetData, as the first commit writes it.
            DataTable rows = clsDatabase.getDataSet("SELECT [tpa.ParameterName],[tpa.APCategory], Val('&H'&[tpa.ParameterCode]) as [Coded], [tps.Graph],[tpa.System],[tpa.divisor],[tpa.IsNegative] from TblParameterAnalogConfig" +
                " tpa INNER JOIN TblParameterStateMultiView tps on tps.paramorigname = tpa.parametername and tps.system = tpa.system " +
                "order by tpa.APSequenceOrder asc, tpa.ParameterCode desc").Tables[0];

            DataRow row = Assert.Single(rows.Rows.Cast<DataRow>());
            Assert.Equal("MotorTemp2", row["tpa.ParameterName"]);
            Assert.Equal("Graph1", row["tps.Graph"]);
            Assert.Equal(32, int.Parse(row["Coded"].ToString()));   // hex 20
            Assert.Equal("FALSE", row["tpa.IsNegative"].ToString().ToUpper());
        }
    }
}
