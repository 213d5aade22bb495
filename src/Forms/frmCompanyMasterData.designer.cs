using System.Windows.Forms;

namespace FenlaRo.Forms
{
    partial class frmCompanyMasterData
    {
        public class BubbleText
        {
            private string[] _bubble_text = new string[14];
            private string[] _bubble_title = new string[14];
            public BubbleText()
            {
                _bubble_text[0] = "Le nombre saisi est invalide. Veuillez le corriger.";
                _bubble_title[0] = "Femelle - erreur de saisie!";

                _bubble_text[1] = "Le taux de vêlages est généralement compris entre 85% à 100% par vache. Veuillez valider le nombre retenu et s'il s'avère exact continuez la saisie.";
                _bubble_title[1] = "Naissance - valeur à approuver!";

                _bubble_text[2] = "Le taux de mortalité doit être inférieur à 15%. Veuillez valider le nombre retenu et s'il s'avère exact continuez la saisie.";
                _bubble_title[2] = "Mortalité - valeur à approuver!";

                _bubble_text[3] = "Le nombre de veaux, bouvillons et taures vendus doit être inférieur au nombre de femelles en inventaire. Veuillez valider le nombre retenu et s'il s'avère exact continuez la saisie.";
                _bubble_title[3] = "Veaux vendus - valeur à approuver!";

                _bubble_text[4] = "Le nombre de livres vendues est généralement compris entre 475 lbs à 875 lbs par veaux. Veuillez valider le nombre retenu et s'il s'avère exact continuez la saisie.";
                _bubble_title[4] = "Livres vendues – valeur à valider!";

                _bubble_text[5] = "Le taux de remplacement des vaches est généralement compris entre 5 % à 20 %. Veuillez valider le nombre retenu et s'il s'avère exact continuez la saisie.";
                _bubble_title[5] = "Taures au premier vêlage - valeur à approuver!";

                _bubble_text[6] = "Le gain moyen quotidien est généralement compris entre 1,5 à 3 livres par jour. Veuillez valider le nombre retenu et s'il s'avère exact continuez la saisie.";
                _bubble_title[6] = "Bulle 7 : GMQ - valeur à approuver!";

                _bubble_text[7] = "La superficie en pâturage permanent est généralement comprise entre 0,5 à 1,5 hectare par vache. Veuillez valider le nombre retenu et s'il s'avère exact continuez la saisie.";
                _bubble_title[7] = "Bulle8 : Pâturage - superficie à approuver!";

                _bubble_text[8] = "Les produits bruts totaux sont généralement compris entre 500 $ à 2000 $ par vache. Veuillez valider le nombre retenu et s'il s'avère exact continuez la saisie.";
                _bubble_title[8] = "Produits bruts – valeur à valider!";

                _bubble_text[9] = "Les revenus de vente de veaux sont généralement compris entre 400 $ à 1200 $ par veaux. Veuillez valider le nombre retenu et s'il s'avère exact continuez la saisie.";
                _bubble_title[9] = "Bulle 10 : Vente de veaux – valeur à approuver!";

                _bubble_text[10] = "Les charges de machinerie et équipement sont généralement comprises entre 200 $ à 500 $ par vache. Veuillez valider le nombre retenu et s'il s'avère exact continuez la saisie.";
                _bubble_title[10] = "Charges de machinerie et équipement!";

                _bubble_text[11] = "Les charges avant salaire et intérêts à moyen long terme sont généralement comprises entre 50 % à 100 % du revenu brut. Veuillez valider le nombre retenu et s'il s'avère exact continuez la saisie.";
                _bubble_title[11] = "Charges avant travail – valeur à approuver!";

                _bubble_text[12] = "L’actif machinerie est généralement compris entre 750 $ à 1750 $ par femelle en inventaire. Veuillez valider le nombre retenu et s'il s'avère exact continuez la saisie.";
                _bubble_title[12] = "Actif machinerie – valeur à approuver!";

                _bubble_text[13] = "La dette à moyen et long terme est généralement inférieure à 2500 $ par vache. Veuillez valider le nombre retenu et s'il s'avère exact continuez la saisie.";
                _bubble_title[13] = "Dette moyen long terme – valeur à approuver!";
            }
            public string Get_Title(int index)
            {
                return _bubble_title[index];
            }
            public string Get_Text(int index)
            {
                return _bubble_text[index];
            }
        }

        private delegate BindingManagerDataErrorEventHandler allo(object o, BindingManagerDataErrorEventArgs e);
    }
}
