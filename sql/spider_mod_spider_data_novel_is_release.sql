update {spiderTablePrefix}spider_data_novel_{config_id} set is_release=1,return_novel_id={return_novel_id} where id={id} 
