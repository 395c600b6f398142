/*
 * Groups case rows of the DSPatientDarm data set into twenty-one separate lists, so that one
 * object can carry several pre-sorted subsets of cases together. The properties form three sets of
 * seven, prefixed primaer, kolon and rektum. Each set has the same seven suffixes, from
 * OperativResektion to Gesamt. The class only stores the lists and does no sorting of its own.
 */
using Blackbox.Entities.Darm;
using System.Collections.Generic;

namespace Blackbox.BusinessLogic.Darm
{
/// <summary>
/// Every list starts as null, because no constructor or initializer creates it, so a caller must
/// assign a list before adding to it or counting it.
/// </summary>
public class BasisdatenMitFaelle
{
    public List<DSPatientDarm.FallRow> primaerFaelleOperativResektion { get; set; }
    public List<DSPatientDarm.FallRow> primaerFaelleOperativTransanale { get; set; }
    public List<DSPatientDarm.FallRow> primaerFaelleOperativNotfall { get; set; }
    public List<DSPatientDarm.FallRow> primaerFaelleEndoskopisch { get; set; }
    public List<DSPatientDarm.FallRow> primaerFaellePalliativ { get; set; }
    public List<DSPatientDarm.FallRow> primaerFaelleKurativ { get; set; }
    public List<DSPatientDarm.FallRow> primaerFaelleGesamt { get; set; }
    public List<DSPatientDarm.FallRow> kolonFaelleOperativResektion { get; set; }
    public List<DSPatientDarm.FallRow> kolonFaelleOperativTransanale { get; set; }
    public List<DSPatientDarm.FallRow> kolonFaelleOperativNotfall { get; set; }
    public List<DSPatientDarm.FallRow> kolonFaelleEndoskopisch { get; set; }
    public List<DSPatientDarm.FallRow> kolonFaellePalliativ { get; set; }
    public List<DSPatientDarm.FallRow> kolonFaelleKurativ { get; set; }
    public List<DSPatientDarm.FallRow> kolonFaelleGesamt { get; set; }
    public List<DSPatientDarm.FallRow> rektumFaelleOperativResektion { get; set; }
    public List<DSPatientDarm.FallRow> rektumFaelleOperativTransanale { get; set; }
    public List<DSPatientDarm.FallRow> rektumFaelleOperativNotfall { get; set; }
    public List<DSPatientDarm.FallRow> rektumFaelleEndoskopisch { get; set; }
    public List<DSPatientDarm.FallRow> rektumFaellePalliativ { get; set; }
    public List<DSPatientDarm.FallRow> rektumFaelleKurativ { get; set; }
    public List<DSPatientDarm.FallRow> rektumFaelleGesamt { get; set; }



}
}
