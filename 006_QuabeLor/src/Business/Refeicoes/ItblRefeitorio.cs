/*
 * A refeitorio with an ID and a Nome, where GetAsList returns it as an ItblRefeitorioList.
 */
using System;
namespace QuabeLor.Business.Refeicoes
{
    public interface ItblRefeitorio
    {
        long ID { get; set; }

        String Nome { get; set; }

        ItblRefeitorioList GetAsList();
    }
}
