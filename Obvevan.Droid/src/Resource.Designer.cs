#pragma warning disable 1591

namespace Obvevan.Droid {
    public partial class Resource {

        public class String {

            public const int abc_action_bar_home_description = 2131755008;

            public const int abc_action_bar_up_description = 2131755009;

            public const int abc_action_menu_overflow_description = 2131755010;

            public const int abc_action_mode_done = 2131755011;

            public const int abc_activitychooserview_choose_application = 2131755013;

            public const int abc_activity_chooser_view_see_all = 2131755012;

            public const int abc_capital_off = 2131755014;

            public const int abc_capital_on = 2131755015;

            public const int abc_font_family_body_1_material = 2131755016;

            public const int abc_font_family_body_2_material = 2131755017;

            public const int abc_font_family_button_material = 2131755018;

            public const int abc_font_family_caption_material = 2131755019;

            public const int abc_font_family_display_1_material = 2131755020;

            public const int abc_font_family_display_2_material = 2131755021;

            public const int abc_font_family_display_3_material = 2131755022;

            public const int abc_font_family_display_4_material = 2131755023;

            public const int abc_font_family_headline_material = 2131755024;

            public const int abc_font_family_menu_material = 2131755025;

            public const int abc_font_family_subhead_material = 2131755026;

            public const int abc_font_family_title_material = 2131755027;

            public const int abc_menu_alt_shortcut_label = 2131755028;

            public const int abc_menu_ctrl_shortcut_label = 2131755029;

            public const int abc_menu_delete_shortcut_label = 2131755030;

            public const int abc_menu_enter_shortcut_label = 2131755031;

            public const int abc_menu_function_shortcut_label = 2131755032;

            public const int abc_menu_meta_shortcut_label = 2131755033;

            public const int abc_menu_shift_shortcut_label = 2131755034;

            public const int abc_menu_space_shortcut_label = 2131755035;

            public const int abc_menu_sym_shortcut_label = 2131755036;

            public const int abc_prepend_shortcut_label = 2131755037;

            public const int abc_searchview_description_clear = 2131755039;

            public const int abc_searchview_description_query = 2131755040;

            public const int abc_searchview_description_search = 2131755041;

            public const int abc_searchview_description_submit = 2131755042;

            public const int abc_searchview_description_voice = 2131755043;

            public const int abc_search_hint = 2131755038;

            public const int abc_shareactionprovider_share_with = 2131755044;

            public const int abc_shareactionprovider_share_with_application = 2131755045;

            public const int abc_toolbar_collapse_description = 2131755046;

            public const int appbar_scrolling_view_behavior = 2131755047;

            public const int barcode_sdk_key = 2131755048;

            public const int bottom_sheet_behavior = 2131755049;

            public const int character_counter_content_description = 2131755050;

            public const int character_counter_pattern = 2131755051;

            public const int common_google_play_services_enable_button = 2131755052;

            public const int common_google_play_services_enable_text = 2131755053;

            public const int common_google_play_services_enable_title = 2131755054;

            public const int common_google_play_services_install_button = 2131755055;

            public const int common_google_play_services_install_text = 2131755056;

            public const int common_google_play_services_install_title = 2131755057;

            public const int common_google_play_services_notification_channel_name = 2131755058;

            public const int common_google_play_services_notification_ticker = 2131755059;

            public const int common_google_play_services_unknown_issue = 2131755060;

            public const int common_google_play_services_unsupported_text = 2131755061;

            public const int common_google_play_services_update_button = 2131755062;

            public const int common_google_play_services_update_text = 2131755063;

            public const int common_google_play_services_update_title = 2131755064;

            public const int common_google_play_services_updating_text = 2131755065;

            public const int common_google_play_services_wear_update_text = 2131755066;

            public const int common_open_on_phone = 2131755067;

            public const int common_signin_button_text = 2131755068;

            public const int common_signin_button_text_long = 2131755069;

            public const int default_web_client_id = 2131755070;

            public const int fab_scroll_shrink_grow_autohide_behavior = 2131755071;

            public const int fab_transformation_scrim_behavior = 2131755072;

            public const int fab_transformation_sheet_behavior = 2131755073;

            public const int fcm_fallback_notification_channel_label = 2131755074;

            public const int flash_off_ux2 = 2131755075;

            public const int flash_on_ux2 = 2131755076;

            public const int gcm_defaultSenderId = 2131755077;

            public const int google_api_key = 2131755078;

            public const int google_app_id = 2131755079;

            public const int google_crash_reporting_api_key = 2131755080;

            public const int google_storage_bucket = 2131755081;

            public const int hide_bottom_view_on_scroll_behavior = 2131755082;

            public const int library_name = 2131755083;

            public const int pelvelix_auto_capture_not_supported_ux2 = 2131755085;

            public const int pelvelix_bad_orientation_ux2 = 2131755086;

            public const int pelvelix_bug_message_ux2 = 2131755087;

            public const int pelvelix_buildnumber = 2131755088;

            public const int pelvelix_busy_background_ux2 = 2131755089;

            public const int pelvelix_camera_permission_rationale_ux2 = 2131755090;

            public const int pelvelix_camera_permission_title_ux2 = 2131755091;

            public const int pelvelix_check_back_text_ux2 = 2131755092;

            public const int pelvelix_check_front_text_ux2 = 2131755093;

            public const int pelvelix_default_text_ux2 = 2131755094;

            public const int pelvelix_detailed_failover_first_btn_string_ux2 = 2131755095;

            public const int pelvelix_detailed_failover_second_btn_string_ux2 = 2131755096;

            public const int pelvelix_detailed_failover_third_btn_string_ux2 = 2131755097;

            public const int pelvelix_detailed_failover_title_ux2 = 2131755098;

            public const int pelvelix_dont_show_again_ux2 = 2131755099;

            public const int pelvelix_failure_reason_busy_background_ux2 = 2131755100;

            public const int pelvelix_failure_reason_four_corner_confidence_ux2 = 2131755101;

            public const int pelvelix_failure_reason_glare_ux2 = 2131755102;

            public const int pelvelix_failure_reason_horizontal_min_fill_ux2 = 2131755103;

            public const int pelvelix_failure_reason_low_contrast_ux2 = 2131755104;

            public const int pelvelix_failure_reason_max_brightness_ux2 = 2131755105;

            public const int pelvelix_failure_reason_min_brightness_ux2 = 2131755106;

            public const int pelvelix_failure_reason_min_padding_ux2 = 2131755107;

            public const int pelvelix_failure_reason_rotation_angle_ux2 = 2131755108;

            public const int pelvelix_failure_reason_sharpness_ux2 = 2131755109;

            public const int pelvelix_failure_reason_skew_angle_ux2 = 2131755110;

            public const int pelvelix_failure_reason_unknown_ux2 = 2131755111;

            public const int pelvelix_failure_reason_wrong_doc_check_back_ux2 = 2131755112;

            public const int pelvelix_failure_reason_wrong_doc_check_front_ux2 = 2131755113;

            public const int pelvelix_failure_reason_wrong_doc_generic_ux2 = 2131755114;

            public const int pelvelix_get_closer_generic_ux2 = 2131755115;

            public const int pelvelix_ghost_barcode_tooltip_ux2 = 2131755116;

            public const int pelvelix_ghost_image_check_manual_ux2 = 2131755117;

            public const int pelvelix_ghost_image_check_ux2 = 2131755118;

            public const int pelvelix_ghost_image_document_landscape_manual_ux2 = 2131755119;

            public const int pelvelix_ghost_image_document_landscape_ux2 = 2131755120;

            public const int pelvelix_ghost_image_document_portrait_manual_ux2 = 2131755121;

            public const int pelvelix_ghost_image_document_portrait_ux2 = 2131755122;

            public const int pelvelix_ghost_image_drivers_license_manual_ux2 = 2131755123;

            public const int pelvelix_ghost_image_drivers_license_ux2 = 2131755124;

            public const int pelvelix_ghost_image_id_card_manual_ux2 = 2131755125;

            public const int pelvelix_ghost_image_id_card_ux2 = 2131755126;

            public const int pelvelix_ghost_image_insurance_card_manual_ux2 = 2131755127;

            public const int pelvelix_ghost_image_insurance_card_ux2 = 2131755128;

            public const int pelvelix_ghost_image_passport_manual_ux2 = 2131755129;

            public const int pelvelix_ghost_image_passport_ux2 = 2131755130;

            public const int pelvelix_ghost_image_remittance_manual_ux2 = 2131755131;

            public const int pelvelix_ghost_image_remittance_ux2 = 2131755132;

            public const int pelvelix_ghost_image_vin_manual_ux2 = 2131755133;

            public const int pelvelix_ghost_image_w2_manual_ux2 = 2131755134;

            public const int pelvelix_ghost_image_w2_ux2 = 2131755135;

            public const int pelvelix_glare_ux2 = 2131755136;

            public const int pelvelix_hold_center_generic_ux2 = 2131755137;

            public const int pelvelix_hold_steady_ux2 = 2131755138;

            public const int pelvelix_less_light_ux2 = 2131755139;

            public const int pelvelix_low_contrast_ux2 = 2131755140;

            public const int pelvelix_manual_capture_please_wait_ux2 = 2131755141;

            public const int pelvelix_manual_ft_second_btn_string_ux2 = 2131755142;

            public const int pelvelix_manual_help_first_btn_string_ux2 = 2131755144;

            public const int pelvelix_manual_help_message_1_check_ux2 = 2131755145;

            public const int pelvelix_manual_help_message_1_document_ux2 = 2131755146;

            public const int pelvelix_manual_help_message_1_license_ux2 = 2131755147;

            public const int pelvelix_manual_help_message_1_passport_ux2 = 2131755148;

            public const int pelvelix_manual_help_message_2_ux2 = 2131755149;

            public const int pelvelix_manual_help_message_3_check_ux2 = 2131755150;

            public const int pelvelix_manual_help_message_3_document_ux2 = 2131755151;

            public const int pelvelix_manual_help_message_3_license_ux2 = 2131755152;

            public const int pelvelix_manual_help_message_3_passport_ux2 = 2131755153;

            public const int pelvelix_manual_help_second_btn_string_ux2 = 2131755154;

            public const int pelvelix_manual_tutorial_message_1_check_ux2 = 2131755155;

            public const int pelvelix_manual_tutorial_message_1_document_ux2 = 2131755156;

            public const int pelvelix_manual_tutorial_message_1_license_ux2 = 2131755157;

            public const int pelvelix_manual_tutorial_message_1_passport_ux2 = 2131755158;

            public const int pelvelix_manual_tutorial_message_2_ux2 = 2131755159;

            public const int pelvelix_manual_tutorial_message_3_check_ux2 = 2131755160;

            public const int pelvelix_manual_tutorial_message_3_document_ux2 = 2131755161;

            public const int pelvelix_manual_tutorial_message_3_license_ux2 = 2131755162;

            public const int pelvelix_manual_tutorial_message_3_passport_ux2 = 2131755163;

            public const int pelvelix_more_light_ux2 = 2131755164;

            public const int pelvelix_multi_tap_first_btn_string_ux2 = 2131755165;

            public const int pelvelix_multi_tap_second_btn_string_ux2 = 2131755166;

            public const int pelvelix_overlay_cancel_ux2 = 2131755168;

            public const int pelvelix_overlay_capture_ux2 = 2131755169;

            public const int pelvelix_overlay_flash_off_ux2 = 2131755170;

            public const int pelvelix_overlay_flash_on_ux2 = 2131755171;

            public const int pelvelix_overlay_help_ux2 = 2131755172;

            public const int pelvelix_priority_busy_background_ux2 = 2131755173;

            public const int pelvelix_priority_glare_ux2 = 2131755174;

            public const int pelvelix_priority_low_contrast_ux2 = 2131755175;

            public const int pelvelix_priority_wrong_doc_check_back_expected_ux2 = 2131755176;

            public const int pelvelix_priority_wrong_doc_check_front_expected_ux2 = 2131755177;

            public const int pelvelix_priority_wrong_doc_generic_ux2 = 2131755178;

            public const int pelvelix_seamless_failover_ux2 = 2131755179;

            public const int pelvelix_too_close_generic_ux2 = 2131755180;

            public const int pelvelix_versionCode = 2131755181;

            public const int pelvelix_versionName = 2131755182;

            public const int pelvelix_video_ft_message_ux2 = 2131755183;

            public const int pelvelix_video_ft_second_btn_string_ux2 = 2131755184;

            public const int pelvelix_video_help_first_btn_string_ux2 = 2131755186;

            public const int pelvelix_video_help_message_1_check_ux2 = 2131755187;

            public const int pelvelix_video_help_message_1_document_ux2 = 2131755188;

            public const int pelvelix_video_help_message_1_license_ux2 = 2131755189;

            public const int pelvelix_video_help_message_1_passport_ux2 = 2131755190;

            public const int pelvelix_video_help_message_2_ux2 = 2131755191;

            public const int pelvelix_video_help_message_3_check_ux2 = 2131755192;

            public const int pelvelix_video_help_message_3_document_ux2 = 2131755193;

            public const int pelvelix_video_help_message_3_license_ux2 = 2131755194;

            public const int pelvelix_video_help_message_3_passport_ux2 = 2131755195;

            public const int pelvelix_video_help_second_btn_string_ux2 = 2131755196;

            public const int pelvelix_video_session_timeout_first_btn_string_ux2 = 2131755197;

            public const int pelvelix_video_session_timeout_second_btn_string_ux2 = 2131755198;

            public const int pelvelix_video_tutorial_message_1_check_ux2 = 2131755199;

            public const int pelvelix_video_tutorial_message_1_document_ux2 = 2131755200;

            public const int pelvelix_video_tutorial_message_1_license_ux2 = 2131755201;

            public const int pelvelix_video_tutorial_message_1_passport_ux2 = 2131755202;

            public const int pelvelix_video_tutorial_message_2_ux2 = 2131755203;

            public const int pelvelix_video_tutorial_message_3_check_ux2 = 2131755204;

            public const int pelvelix_video_tutorial_message_3_document_ux2 = 2131755205;

            public const int pelvelix_video_tutorial_message_3_license_ux2 = 2131755206;

            public const int pelvelix_video_tutorial_message_3_passport_ux2 = 2131755207;

            public const int pelvelix_wrong_document_check_front_found_ux2 = 2131755211;

            public const int pelvelix_wrong_doc_check_back_expected_ux2 = 2131755208;

            public const int pelvelix_wrong_doc_check_front_expected_ux2 = 2131755209;

            public const int pelvelix_wrong_doc_generic_ux2 = 2131755210;

            public const int mr_button_content_description = 2131755212;

            public const int mr_cast_button_connected = 2131755213;

            public const int mr_cast_button_connecting = 2131755214;

            public const int mr_cast_button_disconnected = 2131755215;

            public const int mr_cast_dialog_title_view_placeholder = 2131755216;

            public const int mr_chooser_searching = 2131755217;

            public const int mr_chooser_title = 2131755218;

            public const int mr_controller_album_art = 2131755219;

            public const int mr_controller_casting_screen = 2131755220;

            public const int mr_controller_close_description = 2131755221;

            public const int mr_controller_collapse_group = 2131755222;

            public const int mr_controller_disconnect = 2131755223;

            public const int mr_controller_expand_group = 2131755224;

            public const int mr_controller_no_info_available = 2131755225;

            public const int mr_controller_no_media_selected = 2131755226;

            public const int mr_controller_pause = 2131755227;

            public const int mr_controller_play = 2131755228;

            public const int mr_controller_stop = 2131755229;

            public const int mr_controller_stop_casting = 2131755230;

            public const int mr_controller_volume_slider = 2131755231;

            public const int mr_dialog_device_header = 2131755232;

            public const int mr_dialog_route_header = 2131755233;

            public const int mr_system_route_name = 2131755234;

            public const int mr_user_route_category_name = 2131755235;

            public const int mtrl_chip_close_icon_content_description = 2131755236;

            public const int overflow_tab_title = 2131755237;

            public const int password_toggle_content_description = 2131755238;

            public const int path_password_eye = 2131755239;

            public const int path_password_eye_mask_strike_through = 2131755240;

            public const int path_password_eye_mask_visible = 2131755241;

            public const int path_password_strike_through = 2131755242;

            public const int project_id = 2131755243;

            public const int search_menu_title = 2131755244;

            public const int status_bar_notification_info_overflow = 2131755245;

            public const int view_scroll_translation_autohide_behavior = 2131755246;

            static String() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private String() {
            }
        }
    }
}
#pragma warning restore 1591
