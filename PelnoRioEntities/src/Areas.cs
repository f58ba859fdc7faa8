/*
 * Maps one area record: A_ID is its primary key through Key plus the project's AutoNumber
 * attribute, followed by naming, type and count columns, then float coordinates and grid settings.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using PelnoRio.Common.Anotations;

namespace PelnoRio.Entities
{
    public class Areas : Entity
    {
        [Key]
        [AutoNumber]
        public long A_ID { get; set; }

        public long T_ID { get; set; }

        public string A_Name { get; set; }
        
        public int A_Type { get; set; }
        
        public int A_QueNum { get; set; }

        public int A_ChoiceNum { get; set; }


        /// <summary>
        /// A_TLX/A_TLY and A_BRX/A_BRY form two float X/Y pairs, and nothing here checks their
        /// order or range.
        /// </summary>
        public float A_TLX { get; set; }

        public float A_TLY { get; set; }


        public float A_BRX { get; set; }

        public float A_BRY { get; set; }


        /// <summary>
        /// The A_E members mix int counts with float sizes and spacings, and any member left unset
        /// stays 0.
        /// </summary>
        public int A_ERowNum { get; set; }

        public int A_EColNum { get; set; }

        public float A_EWidth { get; set; }

        public float A_EHeight { get; set; }

        public float A_EHorSpace { get; set; }

        public float A_EVerSpace { get; set; }

        public int A_EMinRowNum { get; set; }

        public int A_EMinColNum { get; set; }

    }

}
