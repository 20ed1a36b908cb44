/*
 * Lets a viewer receive a list and a new filter object.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;

public interface IListViewer
{
    void SetList(IList list);
    void SetFiltroNew(object filtro);
}
