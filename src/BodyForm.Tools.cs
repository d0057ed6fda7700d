using System;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace DocumentTools
{
    public partial class BodyForm
    {
        private void ver_card_id_text_box_TextChanged(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 10");
        }

        private void gen_card_id_name_copy_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 10");
        }

        private void copy_gen_card_cliboard_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 10");
        }

        private void gen_card_id_box_TextChanged(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 10");
        }

        private void gen_card_id_name_check_box_CheckedChanged(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 10");
        }

        private void button1_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 10");
        }

        /// <summary>
        /// 省级选择变化：按 china_level 数据填充市级
        /// </summary>
        private void city_level_1_combox_TextChanged(object sender, EventArgs e)
        {
            FillCityLevel(city_level_2_combox, City_Json[city_level_1_combox.SelectedIndex]["children"]);
        }

        /// <summary>
        /// 市级选择变化：填充区县级
        /// </summary>
        private void city_level_2_combox_TextChanged(object sender, EventArgs e)
        {
            FillCityLevel(city_level_3_combox, City_Json[city_level_1_combox.SelectedIndex]["children"][city_level_2_combox.SelectedIndex]["children"]);
        }

        private static void FillCityLevel(ComboBox CityCombox, JToken Children)
        {
            CityCombox.Items.Clear();
            foreach (var Child in Children)
            {
                CityCombox.Items.Add(Child["name"]);
            }
            if (CityCombox.Items.Count > 0)
            {
                CityCombox.SelectedIndex = 0;
            }
        }

        private void MutilLineMode_CheckedChanged(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 10");
        }

        private void ConvertTextButton_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 10");
        }

        private void TargetTextBox_TextChanged(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 10");
        }

        private void SourceTextBox_TextChanged(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 10");
        }

        private void UpdateNameIndex()
        {
            throw new NotSupportedException("issue 10");
        }
    }
}
