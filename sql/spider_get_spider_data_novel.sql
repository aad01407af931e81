select id,chapter_url,key_catalog from {spiderTablePrefix}spider_data_novel_{config_id} where key_name_author={key_name_author} 
